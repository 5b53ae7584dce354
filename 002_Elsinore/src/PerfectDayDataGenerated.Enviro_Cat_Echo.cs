/*
 * Builds the short scripted reactions Ophelia gives when she examines an animal or an object in
 * the environment. Each method queues its steps through the base class's addStage and addDialogue
 * calls, in the order they appear. Stage commands are created by _stageApi; the dialogue entries
 * are wrapped with RuntimeAction.NewDialogue. Most animal methods share a four-step sequence: walk
 * to the animal, crouch, speak, then stand. Most object methods queue one or more lines and
 * nothing else. Only two methods branch: the ship letter depends on a presence query through
 * _scriptApi, and the books depend on the base class's holds check.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using Elsinore.Game;

public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Sets the pattern the animal methods follow. MoveToCharStab takes the moving character,
    /// "ophelia", and then the target, whose id string matches the method's suffix. After that come
    /// a crouch, one line of dialogue and a stand. Each step goes through base.addStage or
    /// base.addDialogue, and the two trailing arguments are null every time.
    /// </summary>
    public void Invoke_Enviro_Cat_Echo()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Echo")), null, null);
        // In these animal sequences only the crouch step uses StageDirectionBlockType.No. The move
        // and the stand both use Default, so keep that distinction when adding a new animal.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        // DialogueAction takes the speaker id string, then allocated_3, then null, then the spoken
        // text. The second slot changes between methods in this file: allocated_3, allocated_33,
        // allocated_0, allocated_4, or null.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "Hello, little one.")), null, null);
        // The stand animation pairs with the crouch played before the line, so the sequence ends
        // on "am_stand".
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Same four steps as the Echo sequence. Only the target id and the text differ.
    /// </summary>
    public void Invoke_Enviro_Cat_Edgar()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Edgar")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "This one looks like it's been eating extra kitchen scraps...")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Identical to the Echo sequence apart from the target id "Cat_Junior". The dialogue text is a
    /// word-for-word copy, so changing one copy does not change the other.
    /// </summary>
    public void Invoke_Enviro_Cat_Junior()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Junior")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "Hello, little one.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Follows the usual animal steps, but the dialogue passes allocated_33 instead of allocated_3.
    /// The line's text also appears verbatim in the Misty sequence.
    /// </summary>
    public void Invoke_Enviro_Cat_Marellow()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Marellow")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_33, null, "That one's not very friendly. Nicked my wrist once.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Unlike the other animal methods, this one queues no move or animation, only a single line.
    /// It passes allocated_33, as the Marellow and Misty lines do.
    /// </summary>
    public void Invoke_Enviro_Cat_Maxine()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_33, null, "Oh, I rarely see this one out and about. She's always hiding.")), null, null);
    }

    /// <summary>
    /// Matches the Marellow sequence step for step, including allocated_33 and the text. Only the
    /// target id "Cat_Misty" differs.
    /// </summary>
    public void Invoke_Enviro_Cat_Misty()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Misty")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_33, null, "That one's not very friendly. Nicked my wrist once.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Shares its text and allocated_3 with the Simon sequence below. The two methods differ only
    /// in the target id.
    /// </summary>
    public void Invoke_Enviro_Cat_Oedipuss()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Oedipuss")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "This one's grown large and happy. Irma must have taken a liking to it.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Same as the Oedipuss sequence except the target is "Cat_Simon".
    /// </summary>
    public void Invoke_Enviro_Cat_Simon()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Simon")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "This one's grown large and happy. Irma must have taken a liking to it.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Two dialogue lines sit between the crouch and the stand. They are queued in this order, both
    /// with allocated_3, before Ophelia stands again.
    /// </summary>
    public void Invoke_Enviro_Dog_Clementine()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Clementine")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "Bernardo and the rest of the guards have all but adopted this one.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "She seems to like lingering in the guard quarters a little too often, hoping for scraps.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Standard animal sequence with allocated_3 and a single line.
    /// </summary>
    public void Invoke_Enviro_Dog_Kiki()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Kiki")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "A sprightly little dog. I wonder whom it belongs to?")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Standard animal sequence targeting "Dog_Maple".
    /// </summary>
    public void Invoke_Enviro_Dog_Maple()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Maple")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "This hound's nearly always underfoot.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Standard animal sequence targeting "Dog_Max".
    /// </summary>
    public void Invoke_Enviro_Dog_Max()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Max")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_3, null, "He looks awfully content. Wonder which flowerbed he's gone and dug up.")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// The only full animal sequence that passes null as the DialogueAction's second argument
    /// instead of an allocated field. The object methods below do the same.
    /// </summary>
    public void Invoke_Enviro_Dog_Mina()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Mina")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        // Passing null here is the one difference from the other dog sequences. The surrounding
        // move, crouch and stand steps are unchanged.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hello, little hound! Have you been chasing hares?")), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// From here on the object methods queue only dialogue, with null in the DialogueAction's
    /// second slot. None of them moves or animates Ophelia.
    /// </summary>
    public void Invoke_Enviro_HamletCurtains()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hamlet's gone and blocked out all the light. How juvenile.")), null, null);
    }

    /// <summary>
    /// The Hamlet bed line says "sleep a while". The Laertes, Polonius and Gertrude bed methods
    /// share a different line ("take a nap"), so editing one bed's text does not update the others.
    /// </summary>
    public void Invoke_Enviro_HamletBed()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I want to sleep a while, it should be in my own room.")), null, null);
    }

    /// <summary>
    /// One of three bed methods with identical text. The Polonius and Gertrude methods hold their
    /// own copies.
    /// </summary>
    public void Invoke_Enviro_LaertesBed()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I want to take a nap, it should be in my own room.")), null, null);
    }

    /// <summary>
    /// Same text as the Laertes and Gertrude bed methods.
    /// </summary>
    public void Invoke_Enviro_PoloniusBed()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I want to take a nap, it should be in my own room.")), null, null);
    }

    /// <summary>
    /// Same text as the Laertes and Polonius bed methods.
    /// </summary>
    public void Invoke_Enviro_GertrudeBed()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I want to take a nap, it should be in my own room.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_GertrudeMirror()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This is where the Queen has her hair done. A mirror of this size must have taken a long while to build.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_LaertesBlades()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Oh, Laertes... What could you possibly need all these blades for?")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_Pond()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It may look shallow, but it's deceptively deep.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_Fountain()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I used to play here as a girl. Now, though, with all these heavy skirts... better steer clear.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_GH_Statues()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "These were carved, I'm told, after the last time Elsinore was sieged and rebuilt.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_GH_CoatOfArm()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's the Danish coat of arms.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_OpheliaLockedDoor()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's late, I should really go to bed.")), null, null);
    }

    /// <summary>
    /// Queues three lines back to back in fixed order, with no condition and no stage directions.
    /// </summary>
    public void Invoke_Enviro_ShipNotPresent()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That way lies eastward, out into the Sound.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Denmark controls the waterway here. All passing ships must stop and pay their tolls to us.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The Royal Fleet of Denmark is anchored close by. This harbor is rather shallow, so longboats come ashore to ferry passengers to and fro.")), null, null);
    }

    /// <summary>
    /// The first line is always queued. What follows depends on whether "hamlet" is present when
    /// the method runs.
    /// </summary>
    public void Invoke_Enviro_ShipLetter()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's a note bearing the Seal of the King.")), null, null);
        // The presence check goes through _scriptApi and happens once, at invocation. If it
        // returns true, one extra line is queued and the method returns early, so none of the
        // letter lines below are added. If it returns false, the six remaining lines are queued in
        // order.
        if (_scriptApi.IsCharacterHere(new CharacterId("hamlet")))
        {
            // This is the whole result when Hamlet is present: two lines in total, the seal line
            // and this one.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hamlet's looking at it right now. I can't get close.")), null, null);
            return;
        }
        // Reached only when Hamlet is absent. This line passes null in the second slot, like the
        // opening line.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'I've entrusted these orders to two loyal servants, Rosencrantz and Guildenstern, to ensure that...'")), null, null);
        // The "..." line passes allocated_4. Each later line in this method passes allocated_0, so
        // the second argument changes partway through the sequence.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_4, null, "...")), null, null);
        // This line and the three after it all carry allocated_0. Reordering them would change
        // which lines use which value.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "'...To be executed upon arrival.'")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "This is a death warrant for Hamlet, written by Claudius. It'll never reach England now.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Still, I wonder if... Rosencrantz and Guildenstern were carrying this letter intentionally.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "My assumption is deception on all sides.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_TownHouse()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That way leads to the stables. Nothing in there but a lot of muck and mares.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_NotExit()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That way leads into the fields. I can see the hills roll for miles. Regardless, I've no interest in leaving town.")), null, null);
    }

    /// <summary>
    /// Two lines queued in order, both with null in the second slot.
    /// </summary>
    public void Invoke_Enviro_Wheel()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I knew how to steer a ship, I could go anywhere.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "But as is, I would probably only wind up at the bottom of the ocean.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_CellWindow()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There's so little light in here.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_CellCot()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This is where prisoners sleep. Or... try to sleep, I'd guess.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_Locked_DadRoom()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Father has likely already gone to bed.")), null, null);
    }

    /// <summary>
    /// Queues exactly one line either way. When base.holds(allocated_51) is true, the past-tense
    /// line is added and the method returns. Otherwise it falls through to the present-tense line.
    /// </summary>
    public void Invoke_Enviro_PoloniusBooks()
    {
        if (base.holds(this.allocated_51))
        {
            // The return after this line keeps the present-tense line below from also being
            // queued.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Father always fancied himself a scholar, I think. He certainly carried on like one.")), null, null);
            return;
        }
        // Reached only when holds returns false.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Father fancies himself a scholar, I think. He certainly carries on like one.")), null, null);
    }

    /// <summary>
    /// A single line with no stage directions.
    /// </summary>
    public void Invoke_Enviro_GuardTable5()
    {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "These must be Bernardo's things. That was his father's dagger. He died two summers ago.")), null, null);
    }
}
