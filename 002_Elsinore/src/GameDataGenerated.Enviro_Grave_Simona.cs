/*
 * Builds short scripted scenes for environment interactions. Each public Invoke_ method hands
 * Ophelia's lines to base.addDialogue and, where needed, closeups, movement or animation steps to
 * base.addStage, in the order the calls are made. Every dialogue line uses the same wrapper:
 * RuntimeAction.NewDialogue around a DialogueAction whose speaker is "ophelia", whose second
 * argument is null or one of the allocated_ values, and whose third argument is null. Stage steps
 * are built through _stageApi and tagged with a StageDirectionBlockType. Only two methods branch:
 * one on _scriptApi.FlipCoin and one on base.holds with allocated_1183.
 */
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Collections;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// CompiledCnf that Invoke_Enviro_ElisePortrait passes to base.holds; it starts out null.
    /// </summary>
    global::Obbevo.CompiledCnf allocated_1182 = null;
    /// <summary>
    /// CompiledCnf tested by base.holds in Invoke_Enviro_BackerBook4 to choose between its one-line
    /// and two-line endings; it starts out null like allocated_1182.
    /// </summary>
    global::Obbevo.CompiledCnf allocated_1183 = null;

    /// <summary>
    /// Adds a single line with the tombstone inscription; the single quotes are escaped inside the
    /// string and reach the dialogue as plain quote marks. The second and third DialogueAction
    /// arguments and the last two addDialogue arguments are all null here.
    /// </summary>
    public void Invoke_Enviro_Grave_Simona()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "\'Lady Ingrid of Denmark.\'"))), null, null);
    }

    /// <summary>
    /// Same shape as the method above, but the line says the inscription is worn away instead of
    /// quoting a name.
    /// </summary>
    public void Invoke_Enviro_Grave_Generic()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The words on this tombstone have worn away with time..."))), null, null);
    }

    /// <summary>
    /// One fixed line with every optional argument null; the desk has no stage step or closeup.
    /// </summary>
    public void Invoke_Enviro_ObserveDesk()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "On occasion, I like to write here. It\'s been a while since I had the time, though."))), null, null);
    }

    public void Invoke_Enviro_ObserveTable()
    {
        // The <i> and </i> tags are part of the string itself and are passed through unchanged
        // with the rest of the line.
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This is where I\'d seat visitors for a chat... that is, if Father ever allowed me to <i>have</i> any."))), null, null);
    }

    /// <summary>
    /// Adds exactly one line either way: "It's locked." when FlipCoin returns true and "That door's
    /// locked." when it returns false, so repeated clicks on the same door can get different
    /// wording.
    /// </summary>
    public void Invoke_Enviro_LockedDoor_Generic()
    {
        if (_scriptApi.FlipCoin())
        {
            base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It\'s locked."))), null, null);
        }
        else
        {
            base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That door\'s locked."))), null, null);
        }
    }

    /// <summary>
    /// Gives a reason for not leaving instead of the generic locked-door text, and does not consult
    /// FlipCoin.
    /// </summary>
    public void Invoke_Enviro_Locked_CourtyardSouth()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I ought not to leave just yet."))), null, null);
    }

    /// <summary>
    /// This and the next three methods each add one fixed line for a particular locked room, with
    /// no branch or stage step.
    /// </summary>
    public void Invoke_Enviro_Locked_Guards()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The guards have locked up their chambers for the night."))), null, null);
    }

    public void Invoke_Enviro_Locked_BroRoom()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Leartes locked the door. I guess he wants his privacy."))), null, null);
    }

    public void Invoke_Enviro_Locked_HamRoom()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hamlet\'s locked the door. I should... probably leave him be."))), null, null);
    }

    public void Invoke_Enviro_Locked_Bar()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The bar is closed. Othello has left by now."))), null, null);
    }

    /// <summary>
    /// Kitchen props: this and the next method each add one fixed line.
    /// </summary>
    public void Invoke_Enviro_Plates()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The castle cutlery. Irma keeps it spotless every night."))), null, null);
    }

    public void Invoke_Enviro_Pans()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "All of Irma\'s various pots and pans."))), null, null);
    }

    /// <summary>
    /// Two lines added in sequence; the second only makes sense after the first, so their order has
    /// to be kept.
    /// </summary>
    public void Invoke_Enviro_Cot()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the guard\'s beds."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It\'s... much less nice than mine."))), null, null);
    }

    /// <summary>
    /// Six lines in a fixed order. The first three pass null as DialogueAction's second argument,
    /// lines four and five both pass allocated_48, and line six switches to allocated_2, so that
    /// argument changes mid-scene while the speaker stays "ophelia".
    /// </summary>
    public void Invoke_Enviro_GuardTable1()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hmm. \'A Treatise on Divine-Given Morality.\'"))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I had no idea our guard staff were so well read."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "And there\'s a second book underneath. Oh, it\'s got illustrations in it."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "What is that woman doing?"))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "...Oh."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "I take back what I said before."))), null, null);
    }

    /// <summary>
    /// One fixed line describing the empty table.
    /// </summary>
    public void Invoke_Enviro_GuardTable2()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "When some new man joins the unit, they\'ll put their personal items here."))), null, null);
    }

    /// <summary>
    /// Two lines in order, both with null as the second argument.
    /// </summary>
    public void Invoke_Enviro_GuardTable3()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Playing cards, and winnings."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I\'m surprised Marcellus just leaves this all out in the open."))), null, null);
    }

    /// <summary>
    /// Three lines added back to back, none with a stage step.
    /// </summary>
    public void Invoke_Enviro_GuardTable4()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Horatio\'s personal effects are here, what little of them he has."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "He\'s not strictly a guard, but the King gave him quarters on Hamlet\'s request."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "More convenient than staying at the inn down the hill, I suppose."))), null, null);
    }

    /// <summary>
    /// Adds two lines of dialogue, and then calls base.holds with allocated_1182.
    /// </summary>
    public void Invoke_Enviro_ElisePortrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It\'s my mother, Elise. I think some travelling artist painted this for my father."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It\'s strange, but I don\'t remember her face very well... I only see my reflection in her portrait."))), null, null);
        base.holds(allocated_1182);
    }

    /// <summary>
    /// Opening question, then a Default-type closeup of "observable_backerbook1", then two
    /// reactions. Because the closeup is added between the question and the reactions, the
    /// reactions come after the view in call order. The reactions pass allocated_2 and then
    /// allocated_48 as DialogueAction's second argument.
    /// </summary>
    public void Invoke_Enviro_BackerBook1()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What\'s this?"))), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook1")), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "This all seems so trivial..."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, null, "But I can\'t stop reading."))), null, null);
    }

    /// <summary>
    /// Shorter variant of the pattern: only the question and the closeup, with no reaction line
    /// after it.
    /// </summary>
    public void Invoke_Enviro_BackerBook2()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What\'s this?"))), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook2")), null, null);
    }

    /// <summary>
    /// Question, closeup of "observable_backerbook3", then a single reaction that passes
    /// allocated_13.
    /// </summary>
    public void Invoke_Enviro_BackerBook3()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What\'s this?"))), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook3")), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "Hard to believe Father has something like this in his room."))), null, null);
    }

    /// <summary>
    /// Opens with a line of its own rather than the shared question, then shows the closeup before
    /// the branch, so the closeup is added whichever branch runs.
    /// </summary>
    public void Invoke_Enviro_BackerBook4()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Ah. I borrowed this from the gallery some time ago."))), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook4")), null, null);
        // Both branches start with the same line, passing allocated_0. When holds returns true the
        // scene ends there, with one line after the closeup. When it returns false a second line
        // is added, giving two lines after the closeup.
        if (base.holds(allocated_1183))
        {
            base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It\'s certainly not a very <i>uplifting</i> tale."))), null, null);
        }
        else
        {
            base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It\'s certainly not a very <i>uplifting</i> tale."))), null, null);
            base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I wish this story didn\'t feel so terribly familiar somehow."))), null, null);
        }
    }

    /// <summary>
    /// Opening line, closeup of "observable_backerbook5", then two reactions that both pass
    /// allocated_0. The closeup id number follows the method number through all five book methods.
    /// </summary>
    public void Invoke_Enviro_BackerBook5()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It\'s a book of poetry."))), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook5")), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Persephone... A girl taken from her homeland and made a Queen."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Sounds familiar."))), null, null);
    }

    /// <summary>
    /// Three lines; only the last passes allocated_13, and the first two pass null.
    /// </summary>
    public void Invoke_Enviro_EdithPortrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Lady Edith, often called \'The Brilliant.\'"))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "She was renowned for her great intellect and keenly inquisitive nature—not to mention her morbid sense of humor."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "When I struggled with Latin as a girl, my father often jokingly told me to come down here and ask this portrait for advice."))), null, null);
    }

    /// <summary>
    /// One fixed line for the empty spot on the wall, with no stage step.
    /// </summary>
    public void Invoke_Enviro_MissingPortrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The late King Hamlet\'s portrait used to be here, but someone—Hamlet, actually—has gone and torn it off the wall. He\'s so strange."))), null, null);
    }

    /// <summary>
    /// The middle line quotes the poem with escaped single quotes, and the closing line passes
    /// allocated_41.
    /// </summary>
    public void Invoke_Enviro_BeatricePortrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This noblewoman lived long before me. Her name is rubbed off the plaque, but there\'s a bit of a poem scrawled onto the corner..."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "\'My beloved hometown, the sweetfish river running through it...\'"))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, null, "...Never could make sense of that."))), null, null);
    }

    /// <summary>
    /// Three fixed lines in sequence, all with null as the second argument.
    /// </summary>
    public void Invoke_Enviro_LandscapePortrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It\'s a picture of a foreign castle."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "\'Wiener Neustadt, the site of the court of Maximilian I, for Queen Gertrude of Denmark on her birthday.\'"))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hmm. I suppose this is where Gertrude was raised."))), null, null);
    }

    /// <summary>
    /// This and the next several portrait methods follow one pattern: one or two fixed lines and no
    /// stage steps.
    /// </summary>
    public void Invoke_Enviro_Backer1Portrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Lady Rowena of Denmark. She was known, I\'m told, for her unfailing kindness."))), null, null);
    }

    /// <summary>
    /// Two lines; only the second passes allocated_1.
    /// </summary>
    public void Invoke_Enviro_Backer2Portrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Prince Aldric, a distant relative of Hamlet. His performance in hunting, jousting, and other sport was considered legendary."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "I\'ve always thought his portrait was rather handsome."))), null, null);
    }

    public void Invoke_Enviro_Backer3Portrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "King Halvard, I believe. A gentle king who was well respected in his time."))), null, null);
    }

    /// <summary>
    /// One fixed line; the em dash is an ordinary character inside the string.
    /// </summary>
    public void Invoke_Enviro_GertrudePortrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That portrait of Queen Gertrude was painted when she was just a little older than I am now—on the day of her first wedding."))), null, null);
    }

    public void Invoke_Enviro_AlexPortrait()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That\'s King Alexander, Hamlet\'s grandfather. He\'s... intimidating. I wonder what happened to him."))), null, null);
    }

    /// <summary>
    /// One fixed line, like the other single-line portrait methods.
    /// </summary>
    public void Invoke_Enviro_MiscPortrait1()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Prince Florizel. Word has it that he fell in love with a shepherdess and renounced his claim to the throne to make her his wife."))), null, null);
    }

    /// <summary>
    /// Two lines in order, both with null as the second argument.
    /// </summary>
    public void Invoke_Enviro_MiscPortrait2()
    {
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "King Douglas. He was a well-humored man and a scholar, noted for his many contributions to this library—among others."))), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "He was a teacher to many, I\'m told."))), null, null);
    }

    /// <summary>
    /// Four steps in a fixed order. First MoveToCharStab moves "ophelia" to "Cat_Cleocatra", then
    /// "am_crouch" plays, then the line is spoken, then "am_stand" plays. So the crouch comes
    /// before the line and the stand after it in call order. The crouch step is tagged
    /// StageDirectionBlockType.No, while the move and the stand use Default.
    /// </summary>
    public void Invoke_Enviro_Cat_Cleocatra()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Cleocatra")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Hello, little one."))), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Same four steps, block types and line as Invoke_Enviro_Cat_Cleocatra; only the target
    /// CharacterId "Cat_Echo" differs.
    /// </summary>
    public void Invoke_Enviro_Cat_Echo()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Echo")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Hello, little one."))), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Same move, crouch, speak and stand sequence aimed at "Cat_Edgar", with a different line that
    /// still passes allocated_1.
    /// </summary>
    public void Invoke_Enviro_Cat_Edgar()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Edgar")), null, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue((global::Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "This one looks like it\'s been eating extra kitchen scraps..."))), null, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }
}
