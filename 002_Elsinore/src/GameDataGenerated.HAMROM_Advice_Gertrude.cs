/*
 * Builds one scripted conversation between gertrude and hamlet by calling the base class's
 * addStage and addDialogue in a fixed order, one call per stage direction or spoken line, so the
 * order of the calls is the order of the scene. Four FSharpOption<string> fields supply the third
 * DialogueAction argument of some lines. Four CompiledCnf fields are tested with base.holds to
 * choose which lines are added. An outer test picks a short path or a longer path, and both paths
 * end with assertLogic(392). After that, logic calls that are always made, plus two blocks that
 * depend on IsPlayerAttending, close the method.
 */
using System.Runtime.CompilerServices;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Obbevo;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Third DialogueAction argument of gertrude's "Oh. You wanted advice. Please excuse me." line,
    /// which every path reaches; this method only reads it.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1526;
    /// <summary>
    /// Third DialogueAction argument of hamlet's "Then think of them that way" line; whatever the
    /// field holds when the method runs is passed on as is.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1814;
    /// <summary>
    /// Third DialogueAction argument of gertrude's opening line, the first dialogue the method
    /// adds.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_2201;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_2202;
    /// <summary>
    /// Tested first with base.holds; when it holds, the scene takes the short path and none of the
    /// other three conditions are ever tested.
    /// </summary>
    Obbevo.CompiledCnf allocated_2203;
    /// <summary>
    /// Tested only when allocated_2203 does not hold; it adds the two Ophelia lines and affects
    /// nothing after them.
    /// </summary>
    Obbevo.CompiledCnf allocated_2204;
    /// <summary>
    /// Tested twice in the longer path, before and after the "public display" lines; in both places
    /// the true branch names Brit and the false branch speaks of the nobility in general, so an
    /// edit to one test's text usually needs a matching edit at the other.
    /// </summary>
    Obbevo.CompiledCnf allocated_2205;
    /// <summary>
    /// Tested once, near the end of the longer path, and only adds hamlet's line about respecting
    /// Ophelia's feelings.
    /// </summary>
    Obbevo.CompiledCnf allocated_2206;
            
    /// <summary>
    /// Takes no arguments and returns nothing; all output goes through base calls. Trace: with
    /// allocated_2203 false, allocated_2204 true, allocated_2205 true and allocated_2206 false, it
    /// adds the shared opening, the two Ophelia lines, the common advice, the Brit candidate and
    /// plea lines, and the closing exchange without the "respect that" line. It then calls
    /// assertLogic with 392, 2849 and 2850, and makes the attending calls only if IsPlayerAttending
    /// is true.
    /// </summary>
    public void Invoke_HAMROM_Advice_Gertrude__SC_HAMROM_Advice_Gertrude__0()
    {
        // The two LookAtWithBody calls turn each character toward the other before any line is
        // spoken; this first stage call passes Default, and the turn and camera move after it pass
        // No.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("hamlet")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("gertrude")), null, null);
        // Puts the camera on hamlet, the listener, while gertrude speaks the opening line; both
        // numeric arguments are 1F.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new Elsinore.Game.CharacterId("hamlet"), 1F, 1F), null, null);
        // Gives "shrug" as the third argument, the only stage call in the method that does; the
        // same string comes back in the fourth argument of gertrude's am_hang_head call.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shrug")), new FSharpOption<string>("shrug"), null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_2201, "Love, I heard you were looking for advice.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_22, "I was.")), null, null);
        // Lists "shrug" in the fourth argument, the only stage call with a non-null fourth
        // argument. The link to the earlier am_shrug call rests only on the matching literal, so
        // changing one string without the other breaks the pairing.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_hang_head")), null, new string[]{"shrug"});
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_36, "Hamlet. I know you still hold me in revulsion.")), null, null);
        // Passes null in both option slots, like most lines, so only speaker and text are set. The
        // slots are filled line by line, for example gertrude's "Oh..." line passes values in
        // both.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "And I cannot change that, nor can I soften your heart.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_2202, "Actually, Mother, I believe I owe you an apology.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_89, "What?")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I have been devastatingly cruel to you, I'm afraid.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I've treated you in ways no son should treat his mother.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "You are Denmark's Dowager-Queen. For now, we rule together. Mother and son.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
        // The second DialogueAction slot is filled on this line and on the three gertrude lines
        // after it; those three leave the third slot null.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_148, "Oh...")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "Oh, Hamlet.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_bury_head")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "You don't know how long I've desperately wanted to hear you say that.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "My child. My little love. I'm so sorry. Everything that's transpired...")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_15, null, "Some moments I think the events of the last few months have all been one terrible dream.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_1814, "Then think of them that way. I certainly do.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_1526, "Oh. You wanted advice. Please excuse me.")), null, null);
        // Picks one of two exclusive paths; whichever runs, assertLogic(392) is called before
        // control rejoins the shared calls at the end.
        if (base.holds(allocated_2203))
        {
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "You have already acted on the best advice I might give—to marry well, and quickly.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "I know it can\'t have been easy, but your union with Lady Brit will prove a strong one for Denmark.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_22, "Then what a simple matter it is to receive such advice.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), null, null);
            // Delay(1F) follows the am_hands_on_hips stage call here, and the longer path uses the
            // same pair before its advice, so each path pauses before gertrude continues.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_728, "Look at you. Your whole demeanor has changed. There's something new in you.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "And something familiar. Something beloved.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_13, null, "You are going to make a fine King.")), null, null);
            // The short path ends here, so its remaining effects are only the calls after the
            // if/else.
            base.assertLogic(392);
        }
        else
        {
            // When this does not hold, the longer path goes straight to the hands-on-hips gesture
            // and delay; nothing else depends on this test.
            if (base.holds(allocated_2204))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "I saw you escorting Ophelia to your chambers.")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "Ah. Mother.")), null, null);
            }
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);
            // Music changes only in the longer path: M_Rose_Violin starts here and M_Nothing is
            // set later in the same path, so the short path leaves the music as it was.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Rose_Violin")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_158, "If there is one good word I can give to you, it is to marry well, and marry carefully.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "The nobles will call a vote to determine whether you may truly be their King when you take the throne.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "At that time, if they dislike you, it will come to war, or worse. You will be ousted, and all of us will be forced from Elsinore.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "But if you can select a suitable marriage which appeases the nobility, then such a crisis could be avoided.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_think")), null, null);
            // First test of allocated_2205; the true branch names Brit as the candidate and the
            // false branch says the match with Lady Brit is no longer possible.
            if (base.holds(allocated_2205))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Luckily, there is one obvious candidate here at court for that very reason. I had hoped to make peace between all parties.")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_48, null, "You mean <i>Brit?</i>")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Yes.")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "If you were to marry Brit, it would be an alliance between Denmark\'s crown and her nobility.")), null, null);
            }
            else
            {
                // Opens with a value in the second DialogueAction slot; the follow-up line leaves
                // both slots null.
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "We had hoped to make such a match with Lady Brit, of course. But no longer. Still—")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "If you were to marry the daughter of a Danish noble house, it would be an alliance between Denmark\'s crown and her nobility.")), null, null);
            }
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "And all would be at peace.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, allocated_14, "But I don't think I can make that promise.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, null, "There's someone else.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, allocated_377, "I know. I know you love her. But listen to me.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "In my long years of reign I have learned but one thing to be forever true.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "We do not rule for our own desires. Our hearts must live outside us, on public display.")), null, null);
            // Second test of allocated_2205. It repeats the earlier choice so the plea matches the
            // candidate named before: true asks hamlet to marry Brit, false warns only of the
            // nobility's reaction. Both branches end with the same "all the more difficult" line.
            if (base.holds(allocated_2205))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "If you marry Ophelia, peace will be hard won. Brit\'s family will see it as a rejection of the impending betrothal we had planned.")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "And that will make your work in the future all the more difficult.")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "Out of love, I beg you to reconsider asking for Ophelia\'s hand, and to marry Brit instead.")), null, null);
            }
            else
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_0, null, "If you marry Ophelia, peace will be hard won. The nobility will see it as a rejection of all other options.")), null, null);
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "And that will make your work in the future all the more difficult.")), null, null);
            }
            // Switches the music to M_Nothing right after the plea, before hamlet's silent "..."
            // line, ending the music started earlier in this path.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "...")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_22, "I love Ophelia.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_hang_head")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "But I have lived selfishly a long time. I cannot live just for myself anymore. Not now.")), null, null);
            // Adds at most one line; with or without it, hamlet goes on to "Perhaps you're right",
            // so the rest of the exchange is the same.
            if (base.holds(allocated_2206))
            {
                base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, null, "Besides, she\'s made it very clear that she doesn\'t return my feelings. I should respect that.")), null, null);
            }
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_439, "Perhaps you're right. Perhaps there's truth in what you say.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I will think on it. I can promise that much. Thank you, Mother.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_22, "I do not say these things to cause you pain. Merely to help you be the best King you can be.")), null, null);
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "I love you, Hamlet. Regardless of what I say, I know you'll make a choice all your own, and be the wiser for it.")), null, null);
            // The longer path ends with the same assertLogic(392) as the short path, so this call
            // is made exactly once on any run.
            base.assertLogic(392);
        }
        // These two calls are made on every run, after the path-specific assertLogic(392).
        base.assertLogic(2849);
        base.assertLogic(2850);
        // IsPlayerAttending is read here and read again just below, after incrementLogic and
        // assertLogic have run, so each block follows the value returned at its own read. This
        // block holds the method's only incrementLogic call.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(562);
            base.assertLogic(3741);
        }
        // Second read of IsPlayerAttending; when true it adds two more assertLogic calls, which
        // are the last calls the method makes.
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1013);
            base.assertLogic(1009);
        }
    }
}
