/*
 * Each public method plays one scripted interaction by passing dialogue lines to addDialogue and,
 * in the last method, staging calls on _stageApi to addStage. Most methods emit one or two fixed
 * lines spoken by "ophelia". A few choose between lines using holds(allocated_54),
 * _scriptApi.FlipCoin() or _scriptApi.IsPlayerAttending. Every body sits in a while loop whose
 * counter is set to 1 on entry, so it runs exactly once per call. The methods keep no state of
 * their own between calls, and their only effects are the calls they make to addDialogue,
 * addStage, assertLogic and incrementLogic.
 */
using System;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Object = UnityEngine.Object;

public partial class PerfectDayDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Emits two lines by "ophelia" in a fixed order, with no branch.
    /// </summary>
    public void Invoke_Enviro_Grave_Elise()
    {
        // The local counter starts at 0, so the loop condition holds on entry and the body is
        // reached once.
        var run = 0;
        while (run < 1)
        {
            // Setting run to 1 before anything else makes the next condition check fail, so the
            // body cannot repeat. Nothing in the body can reset this local.
            run = 1;
            // DialogueAction takes the speaker id, two further arguments that are null here, and
            // the displayed text. The result is wrapped by RuntimeAction.NewDialogue before
            // reaching addDialogue, whose last two arguments are null.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's... my mother's grave. Elise.")), null, null);
            // Runs after the previous call, so this line follows it in the order passed to
            // addDialogue.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "She died before I can even remember. I know Father loved her a lot.")), null, null);
        }
    }
 
    /// <summary>
    /// Emits a single fixed line, with the same loop-once shape as every other method here.
    /// </summary>
    public void Invoke_Enviro_GH_Fireplace()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This massive fireplace is kept burning by the servants day and night. It's the true castle hearth, I suppose.")), null, null);
        }
    }
 
    public void Invoke_Enviro_LockedDoor_Cell()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The cell door is locked right now.")), null, null);
        }
    }
 
    /// <summary>
    /// The only Enviro method whose output depends on a condition other than a coin flip.
    /// </summary>
    public void Invoke_Enviro_Alter()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            // When holds(allocated_54) is true, two lines are emitted. Otherwise a single "..."
            // line is emitted instead.
            if (holds(allocated_54))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Could I have actually broken free?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Please, God, let it be so.")), null, null);
            }
            else
            {
                // Unlike the other Enviro lines, this one passes allocated_0 in the second slot.
                // The same field fills that slot at two points in the Polonius scene.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "...")), null, null);
            }
        }
    }
 
    public void Invoke_Enviro_GertrudePlants()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Irma maintains these plants herself. I guess it's her hobby.")), null, null);
        }
    }
 
    /// <summary>
    /// One fixed line whose text is also used by several other methods here, so editing it in one
    /// place leaves the rest unchanged.
    /// </summary>
    public void Invoke_Enviro_PoisonStash()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
        }
    }
 
    public void Invoke_Enviro_MurderDiary()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
        }
    }
 
    public void Invoke_Enviro_PoloniusFire()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Father's hearth. It looks warm.")), null, null);
        }
    }
 
    public void Invoke_Enviro_FortinbrasNotes()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Just books, here.")), null, null);
        }
    }
 
    /// <summary>
    /// Shares its text with the other methods that pass the same string, and each copy is a
    /// separate literal.
    /// </summary>
    public void Invoke_Enviro_EliseDiary()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
        }
    }
 
    public void Invoke_Enviro_Well()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The servants draw water from this well to wash our belongings.")), null, null);
        }
    }
 
    public void Invoke_Enviro_KingHamletPortrait()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
        }
    }
 
    public void Invoke_Enviro_GertrudeFireplace()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
        }
    }
 
    public void Invoke_Enviro_HamletFire()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's uncomfortably warm in here, considering the season. But I suppose Hamlet likes it this way.")), null, null);
        }
    }
 
    public void Invoke_Enviro_AstridPortrait()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Astrid...")), null, null);
        }
    }
 
    public void Invoke_Enviro_SaucyDiary()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
        }
    }
 
    /// <summary>
    /// The text "It's locked." recurs in Shackdoor, ClaudiusLockedDoor, GertrudeLockedDoor and one
    /// branch of each coin-flip method, each as its own literal.
    /// </summary>
    public void Invoke_Enviro_HamChest()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's locked.")), null, null);
        }
    }
 
    public void Invoke_Enviro_Foods()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Various herbs, ingredients, and salted meat. All of Irma's raw materials.")), null, null);
        }
    }
 
    /// <summary>
    /// Two lines in order, the second continuing the first.
    /// </summary>
    public void Invoke_Enviro_Stove()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Irma's hearth, used to cook and bake every meal.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It rarely seems to sputter out entirely—Irma is always working.")), null, null);
        }
    }
 
    /// <summary>
    /// Two lines, where the second refers to the gown after the first describes the dresser.
    /// </summary>
    public void Invoke_Enviro_ObserveDresser()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "My dresser, where some of my simpler garments are kept.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I'm partial to this gown, though.")), null, null);
        }
    }
 
    public void Invoke_Enviro_Locked_Grounds()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are armed guards outside. I don't think they'll take kindly to my trying to leave.")), null, null);
        }
    }
 
    public void Invoke_Enviro_Locked_Docks()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "No sense in going all the way down there right now.")), null, null);
        }
    }
 
    public void Invoke_Enviro_GuardWeapons()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The castle armory is well stocked.")), null, null);
        }
    }
 
    public void Invoke_Enviro_BedSleep()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I can't sleep now.")), null, null);
        }
    }
 
    public void Invoke_Enviro_PoloniusDesk()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Father's desk, as messy as ever.")), null, null);
        }
    }
 
    /// <summary>
    /// The two lines must stay in this order, because the second completes the first.
    /// </summary>
    public void Invoke_Enviro_PoloniusChest()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's unlocked.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "And... empty.")), null, null);
        }
    }
 
    public void Invoke_Enviro_DeathReport()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Nothing's hidden here.")), null, null);
        }
    }
 
    public void Invoke_Enviro_KingsHeritage()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
        }
    }
 
    public void Invoke_Enviro_Shackdoor()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's locked.")), null, null);
        }
    }
 
    /// <summary>
    /// One of two lines is chosen per call, so repeated calls can alternate between them.
    /// </summary>
    public void Invoke_Enviro_Locked_Hallway()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            // FlipCoin returning true gives "It's locked." and false gives "That door's locked.",
            // so exactly one addDialogue call is made either way.
            if (_scriptApi.FlipCoin())
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's locked.")), null, null);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That door's locked.")), null, null);
            }
        }
    }
 
    /// <summary>
    /// Same pair of lines and same FlipCoin choice as Invoke_Enviro_Locked_Hallway, with each call
    /// flipping independently.
    /// </summary>
    public void Invoke_Enviro_Locked_Downstairs()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            if (_scriptApi.FlipCoin())
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's locked.")), null, null);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That door's locked.")), null, null);
            }
        }
    }
 
    /// <summary>
    /// Fixed line with no condition, unlike the two hallway and downstairs doors above.
    /// </summary>
    public void Invoke_Enviro_ClaudiusLockedDoor()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's locked.")), null, null);
        }
    }
 
    public void Invoke_Enviro_TownForbidden()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The gate to town is locked.")), null, null);
        }
    }
 
    public void Invoke_Enviro_GertrudeLockedDoor()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's locked.")), null, null);
        }
    }
 
    public void Invoke_Enviro_CellBucket()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I still won't touch that bucket.")), null, null);
        }
    }
 
    public void Invoke_Enviro_OthelloFire()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This bar's fireplace has a pleasant feel to it.")), null, null);
        }
    }
 
    /// <summary>
    /// Plays a scene that mixes addStage calls on _stageApi with dialogue from "polonius" and
    /// "ophelia", then calls assertLogic and incrementLogic at the end. All staging and dialogue
    /// calls run unconditionally in the order written.
    /// </summary>
    public void Invoke_Spine_PoloniusQuestions__SC_SPINE_PoloniusInvite()
    {
        var run = 0;
        while (run < 1)
        {
            run = 1;
            // Ophelia is sent to the marker "opheliajudged" before Polonius turns his body toward
            // her, so the look call is issued after the move.
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("opheliajudged")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
            // Passes allocated_33 and allocated_55 in the two middle slots, where most lines pass
            // null. The <i> tags stay inside the text string.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_33, allocated_55, "<i>Don't</i> think you can fool me, Ophelia.")), null, null);
            // MoveToCharTalk is issued here with StageDirectionBlockType.No and again before the
            // next Polonius line with StageDirectionBlockType.Default. The block type is the only
            // difference between the two calls.
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
            // Only the third DialogueAction slot is set here, to allocated_56, while the second
            // stays null.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_56, "I see. It's the same as before. You're still here.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Still here? I was about to say the same about <i>you!</i>")), null, null);
            // Switches music to "M_Ophelia" partway through the scene. A later call switches it to
            // "M_Nothing".
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ophelia")), null, null);
            // Two Polonius animations are requested back to back, hands on hips then shaking his
            // head, before his next two lines.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_hands_on_hips")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "You're going to miss the party. Everyone else is already in the great hall.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, null, "Your brother suggested we ought to let you sleep... but I'm glad to see you refreshed and ready.")), null, null);
            // Both characters are set to "am_stand" after Polonius nods, so the parting line
            // starts with both standing.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_nod")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
            // Passes allocated_20 in the third slot.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", null, allocated_20, "Come downstairs when you're ready, won't you?")), null, null);
            // A 2F delay sits between the parting line and the exit. A 6F delay follows the exit
            // before Ophelia's next animation.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2F), null, null);
            // Polonius leaves by walking to the room "courtyard", which is the only exit call in
            // the scene.
            addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("polonius"), new RoomId("courtyard")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(6F), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
            // Uses allocated_0 in the second slot, as in Invoke_Enviro_Alter, here paired with
            // allocated_45.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_45, "What's going on?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This is all new.")), null, null);
            // The music switches to "M_Nothing" and a 3F delay follows before Ophelia returns to
            // "am_neutral" for her last line.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3F), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
            // The last line again passes allocated_0, this time paired with allocated_57.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_57, "There's... it can't be. This must be another trick.")), null, null);
            // These two assertLogic calls run on every pass, after all staging and dialogue calls.
            assertLogic(293);
            assertLogic(294);
            // Only when IsPlayerAttending is true, incrementLogic(13) runs and then
            // assertLogic(304) runs, in that order.
            if (_scriptApi.IsPlayerAttending)
            {
                incrementLogic(13);
                assertLogic(304);
            }
            // IsPlayerAttending is read again here as a separate check, so assertLogic(93) depends
            // on this second read rather than on the block above.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(93);
            }
        }
    }
}
