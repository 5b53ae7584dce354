/*
 * Holds the scripted reactions for things in the game world that the player can inspect. Each
 * public Invoke_ method hands the runtime lines of dialogue through addDialogue, and
 * Invoke_Enviro_BedSleep also queues stage directions through addStage and _stageApi. No method
 * writes a field. Invoke_Enviro_BedSleep reads allocated_8, allocated_14 and _stageApi. Statements
 * inside each method run top to bottom, so addDialogue and addStage receive the actions in the
 * order they appear. The initialization method only runs three assertLogic checks, and nothing in
 * this class calls one method from another.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;

public partial class TutorialDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Makes a single addDialogue call. The call wraps a DialogueAction in a RuntimeAction through
    /// RuntimeAction.NewDialogue. The DialogueAction gets the string "ophelia" first, then two
    /// optional string slots set to None, then the line's text. The last two addDialogue arguments,
    /// FSharpOption&lt;string&gt;.None and null, are the same in every addDialogue call in this
    /// class.
    /// </summary>
    public void Invoke_Enviro_PoloniusFire()
    {
        // FSharpOption<string>.None is the F# option type's empty case. It fills slots that are
        // typed as options, which keeps the meaning "no value" separate from a null reference. The
        // final null is a plain reference argument.
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_FortinbrasNotes()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_EliseDiary()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_Well()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_KingHamletPortrait()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_GertrudeFireplace()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_HamletFire()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_AstridPortrait()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_SaucyDiary()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_HamChest()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    /// <summary>
    /// Uses the same single-call pattern as Invoke_Enviro_PoloniusFire. Only the text string in the
    /// fourth DialogueAction argument differs.
    /// </summary>
    public void Invoke_Enviro_Foods()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "Various herbs, ingredients, and salted meat. All of Irma's raw materials."
            )),
            FSharpOption<string>.None,
            null);
    }

    /// <summary>
    /// Splits its text across two separate addDialogue calls instead of one longer string. Each
    /// call builds its own RuntimeAction, so the runtime receives two dialogue actions, the hearth
    /// line first.
    /// </summary>
    public void Invoke_Enviro_Stove()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "Irma's hearth, used to cook and bake every meal."
            )),
            FSharpOption<string>.None,
            null);
        // This second action is created only after the first addDialogue call has returned. If the
        // first call throws, this line is never added.
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "It rarely seems to sputter out entirely—Irma is always working."
            )),
            FSharpOption<string>.None,
            null);
    }

    /// <summary>
    /// Follows the same two-call pattern as Invoke_Enviro_Stove. The remark about the gown is
    /// passed after the line about the dresser.
    /// </summary>
    public void Invoke_Enviro_ObserveDresser()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "My dresser, where some of my simpler garments are kept."
            )),
            FSharpOption<string>.None,
            null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "I'm partial to this gown, though."
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_GuardWeapons()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    /// <summary>
    /// Combines dialogue and stage directions. It first passes three dialogue actions, then four
    /// stage actions. Because every dialogue call comes before the first addStage call, the spoken
    /// lines are handed over before the fade and the transition are.
    /// </summary>
    public void Invoke_Enviro_BedSleep()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "I'd better rest a while."
            )),
            FSharpOption<string>.None,
            null);
        // The second DialogueAction slot gets allocated_8 instead of None. That member's value
        // must be of a type the slot accepts. This is the only place in the file, other than the
        // next call, where that slot is not None.
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                allocated_8,
                FSharpOption<string>.None,
                "So little happened today, and yet my eyelids are already heavy."
            )),
            FSharpOption<string>.None,
            null);
        // Uses allocated_14, a different member from the previous call. The two lines can
        // therefore carry different values in the second slot while sharing the speaker and the
        // remaining None slot.
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                allocated_14,
                FSharpOption<string>.None,
                "Maybe it's all the 'advice' I received."
            )),
            FSharpOption<string>.None,
            null);
        // _stageApi.FadeTo is evaluated before addStage runs, and its return value is what
        // addStage receives. The arguments are the color Black and the number 2f.
        // StageDirectionBlockType.Default is used for all four stage calls here.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 2f),
            FSharpOption<string>.None,
            null);
        // Delay(5f) follows the fade in call order. The numbers passed so far are 2 for the fade
        // and 5 for the delay, both given to _stageApi.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Delay(5f),
            FSharpOption<string>.None,
            null);
        // AdvanceToMainGame sits between the 5f delay and the 2f delay. Moving it would change
        // what is queued before and after the transition.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.AdvanceToMainGame(),
            FSharpOption<string>.None,
            null);
        // The final Delay(2f) is the last action this method passes. In call order the full stage
        // sequence is FadeTo(Black, 2), Delay(5), AdvanceToMainGame, Delay(2).
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Delay(2f),
            FSharpOption<string>.None,
            null);
    }

    /// <summary>
    /// Passes two dialogue actions. The remark about where Laertes is meeting comes before the line
    /// explaining why that way is not worth taking, so the second line depends on the first being
    /// shown earlier.
    /// </summary>
    public void Invoke_Enviro_Locked_Grounds()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "Father said Laertes was meeting with King Claudius."
            )),
            FSharpOption<string>.None,
            null);
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "That way leads to the grounds outside Elsinore. They wouldn't be out there."
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_PoloniusDesk()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_PoloniusChest()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_DeathReport()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_KingsHeritage()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_Shackdoor()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_ClaudiusLockedDoor()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_TownForbidden()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    public void Invoke_Enviro_GertrudeLockedDoor()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT"
            )),
            FSharpOption<string>.None,
            null);
    }

    /// <summary>
    /// Passes a single line through the same addDialogue pattern as the other single-line methods.
    /// Its text string is passed exactly as written.
    /// </summary>
    public void Invoke_Enviro_CellBucket()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "Even in t his timeline, this bucket is still gross."
            )),
            FSharpOption<string>.None,
            null);
    }

    /// <summary>
    /// Passes a single dialogue action. As with the other single-line methods, only the text
    /// argument sets it apart from Invoke_Enviro_PoloniusFire.
    /// </summary>
    public void Invoke_Enviro_OthelloFire()
    {
        addDialogue(
            RuntimeAction.NewDialogue(new DialogueAction(
                "ophelia",
                FSharpOption<string>.None,
                FSharpOption<string>.None,
                "This bar's fireplace has a pleasent feel to it."
            )),
            FSharpOption<string>.None,
            null);
    }

    /// <summary>
    /// Makes no dialogue or stage calls. It passes three integer literals, one at a time, to
    /// assertLogic.
    /// </summary>
    public void Invoke_initialize__initialization_event()
    {
        // The three assertLogic calls run in source order with 44, 159 and 160. If one of them
        // throws, the calls below it do not run.
        assertLogic(44);
        assertLogic(159);
        // This last check runs only after the calls with 44 and 159 have returned normally.
        assertLogic(160);
    }
}
