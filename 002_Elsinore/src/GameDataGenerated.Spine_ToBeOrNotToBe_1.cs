/*
 * Queues two scripted scenes for the interpreter base class. Each public method appends stage
 * directions through base.addStage, built from calls on _stageApi, and spoken lines through
 * base.addDialogue, in the order its statements run. Which lines are queued is chosen when the
 * method runs, by base.holds on compiled condition fields. The tests nest, so an inner test is
 * reached only after the outer one has picked its side. After the branching, each method changes
 * logic entries by numeric id through assertLogic, retractLogic and incrementLogic, some only
 * while _scriptApi.IsPlayerAttending is true. Neither method calls the other.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Compiled conditions tested with base.holds to choose branches. 1444, 1445 and 1446 are used
    /// in the first method and 1448, 1449 and 1450 in the second. Each is read once, at its own if
    /// statement.
    /// </summary>
    private Obbevo.CompiledCnf allocated_1444;
    private Obbevo.CompiledCnf allocated_1445;
    private Obbevo.CompiledCnf allocated_1446;
    /// <summary>
    /// Passed only as the third DialogueAction argument of Laertes's opening "Hey!" line in the
    /// second method, where most lines pass null there instead.
    /// </summary>
    private FSharpOption<string> allocated_1447;
    private Obbevo.CompiledCnf allocated_1448;
    private Obbevo.CompiledCnf allocated_1449;
    private Obbevo.CompiledCnf allocated_1450;
    /// <summary>
    /// Builds Hamlet's soliloquy scene. Hamlet's animations and lines and his turn toward Ophelia
    /// are queued on every path, and her response depends on the conditions. If allocated_1444
    /// holds she comes over and counsels him, and allocated_1445 then decides whether he asks for
    /// her help. Otherwise allocated_1446 picks between a confrontation and a brief aside. Every
    /// path ends at the same logic updates.
    /// </summary>
    public void Invoke_Spine_ToBeOrNotToBe__SC_SPINE_ToBeOrNotToBe__1()
    {
        // Each Play call sets one animation on Hamlet ahead of the line it accompanies. In this
        // method the Play and MoveToCharTalk directions pass StageDirectionBlockType.No, and only
        // the LookAtWithBody turn passes Default; addStage receives the type as given.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_shake_head"))), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Whether it's nobler to try and suffer through the pain...")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_theatrical1"))), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Or turn our backs to all of it and welcome the inevitable embrace of death a little earlier.")), null, null);
        // Two Play calls are queued back to back with no line between them: am_stand, then
        // am_shake_head, both before Hamlet's next line.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_stand"))), FSharpOption<string>.None, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_shake_head"))), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"To die—to sleep no more—And by sleeping, I mean to end the heartache, the thousand little pains I have to bear.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_think"))), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"I wish I could. Just die—sleep, sleep, and maybe dream... that would be it. Who knows what I might dream of in death?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_neutral"))), FSharpOption<string>.None, null);
        // The turn is queued before the question and before any branch, so each of Ophelia's
        // responses below comes after it whichever condition holds.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.LookAtWithBody(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.CharacterId(@"ophelia"))), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"What do you think... <i>Ophelia</i>?")), null, null);
        // First-level choice. When allocated_1444 holds, Ophelia answers with advice. When it
        // doesn't, control goes to the else block, so allocated_1446 is evaluated only when
        // allocated_1444 is false.
        if (base.holds(allocated_1444))
        {
            // MoveToCharTalk brings Ophelia to Hamlet at the start of this branch. The same
            // direction opens the confrontation branch below but not the aside branch, where she
            // stays put and plays am_hands_on_hips instead.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.CharacterId(@"hamlet"))), FSharpOption<string>.None, null);
            // The second DialogueAction argument is null on most lines and a shared field on a
            // few. allocated_13 appears here and again on Ophelia's reply at the end of the aid
            // request.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_13, null, @"All this fortune coming your way, and <i>still</i> you wax philosophical?")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"It's not in my nature to be pleased with things like this. You know that.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"Of course. But I might suggest that, as the future ruler of Denmark, you have greater worries than your own mortality to contend with.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"Let death claim you when it's time. There's nothing to fear in it.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"(Certainly <i>I</i> know that.)")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Hm.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"You've become wise. Wiser than you were before.")), null, null);
            // Reached only when allocated_1444 held. If allocated_1445 fails, the branch ends
            // after "You've become wise" and control falls through to the shared logic updates.
            if (base.holds(allocated_1445))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Do you—do you think you could lend me your aid, Ophelia?")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"I'm afraid of what happens next. I don't know <i>how</i> to rule.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"If there were someone who could show me how, give me advice...")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"I'd trust only you to find that person and send them to me.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_13, null, @"I'll see what I can do.")), null, null);
                // assertLogic(3539) runs only on this deepest path: allocated_1444 and
                // allocated_1445 both hold, and the player is attending.
                if (_scriptApi.IsPlayerAttending)
                {
                    base.assertLogic(3539);
                }
            }
        }
        else
        {
            // If allocated_1446 holds, Ophelia comes over and the two argue. Otherwise she gives a
            // short aside where she stands. Either way, this else block queues some dialogue.
            if (base.holds(allocated_1446))
            {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.CharacterId(@"hamlet"))), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"Hamlet, I can't listen to you go on like this. Not anymore. There are still things of yours in my room. I'd prefer you took them back.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Honest as always, and ever so naïve! I loved you once for those very qualities.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"I believed it.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"You shouldn't have.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_0, null, @"Then I was the more deceived.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_331, null, @"You'd be better off as a nun. You'd make an excellent nun, you know.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Don't involve yourself with men like me. We're all alike, deep down.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"And some day, some man will crumple you like a flower underfoot.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"...")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Maybe we should do away with marriage altogether. No good has ever come from it, or ever will.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_0, null, @"You were a fool if you truly believed me. Ophelia, I <i>never</i> loved you.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"(I don't believe that. I don't even think <i>he</i> believes that. But he's in a fit.)")), null, null);
            }
            else
            {
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"ophelia"), new Elsinore.Game.AnimParamId(@"am_hands_on_hips"))), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", null, null, @"Mmm, I'll forego opinion on this one.")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"ophelia", allocated_2, null, @"(I'd rather <i>actually</i> become a nun than suffer this again.)")), null, null);
            }
        }
        // Every path through the branches above reaches these two asserts, so they don't depend on
        // which conditions held.
        base.assertLogic(3449);
        base.assertLogic(3451);
        // This check and the next each read _scriptApi.IsPlayerAttending. When it is true, 688 is
        // incremented, then 3867 and 1013 are asserted in that order. When it is false, none of
        // the three runs.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(688);
            base.assertLogic(3867);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1013);
        }
    }
    /// <summary>
    /// Builds the scene on the walls. The camera is pointed at a marker, the screen fades to black
    /// while Hamlet is teleported and seated, then fades back in, and Laertes walks up and hails
    /// him. allocated_1448 leads to a drunken quarrel about a betrothal. Otherwise allocated_1449
    /// leads to an accusation about Laertes's father, with allocated_1450 choosing "killed" or
    /// "tried to kill". If neither holds, the scene goes from "Hey!" straight to the shared
    /// updates.
    /// </summary>
    public void Invoke_ASSN_LaertesKillsHamlet__SC_ASSN_LaertesKillsHamlet__0()
    {
        // CameraFocusMarker takes the marker and two floats, 2.5 and 0.7. It is the only direction
        // in this method with block type No that isn't a Play call.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.CameraFocusMarker(new Elsinore.Game.StageMarkerId(@"walls2_uponwall360"), 2.5f, 0.7f)), FSharpOption<string>.None, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f)), FSharpOption<string>.None, null);
        // The teleport and the am_sit_ground pose are queued between FadeTo and FadeFrom, each
        // given 0.5f, so they fall while the screen is faded to black. Putting them after FadeFrom
        // would move them to after the fade back in.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.Teleport(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.StageMarkerId(@"walls2_uponwall"))), FSharpOption<string>.None, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_sit_ground"))), FSharpOption<string>.None, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 0.5f)), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"Such a strange season, this one.")), null, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, allocated_12, @"The air becomes thicker with each passing hour.")), null, null);
        // Laertes's move and LookAt are queued after Hamlet's two opening lines. His target marker
        // walls2 is not Hamlet's teleport marker walls2_uponwall, nor walls2_uponwall360, the
        // marker the camera focused on.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.Move(new Elsinore.Game.CharacterId(@"laertes"), new Elsinore.Game.StageMarkerId(@"walls2"))), FSharpOption<string>.None, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.LookAt(new Elsinore.Game.CharacterId(@"laertes"), new Elsinore.Game.CharacterId(@"hamlet"))), FSharpOption<string>.None, null);
        // This greeting is queued on every path, before any condition is tested.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_28, allocated_1447, @"Hey!")), null, null);
        // allocated_1448 is tested first, and allocated_1449 only when it fails, so at most one of
        // the two confrontations plays.
        if (base.holds(allocated_1448))
        {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"laertes"), new Elsinore.Game.AnimParamId(@"am_enough"))), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_28, null, @"Y-you... Yer a damn fool.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.LookAt(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.CharacterId(@"laertes"))), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_126, allocated_85, @"Are you <i>drunk?</i>")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_fold_arms"))), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_126, null, @"How very like you.")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_0, null, @"No!")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"laertes"), new Elsinore.Game.AnimParamId(@"am_shrug"))), FSharpOption<string>.None, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"laertes"), new Elsinore.Game.AnimParamId(@"am_shake_head"))), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_0, null, @"Y'don't even love her.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_neutral"))), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", null, null, @"...'Her'?")), null, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_2, null, @"Brit. Y'don'deserve to be her husband.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.AnimParamId(@"am_rub_brow"))), FSharpOption<string>.None, null);
            // If allocated_73 holds, Hamlet names the betrothal himself in one line. Otherwise he
            // asks, and Laertes explains it. So one or two lines are queued here before the reply
            // both paths share.
            if (base.holds(allocated_73))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_48, allocated_22, @"That's what this is about? That bloody betrothal?")), null, null);
            }
            else
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_48, allocated_22, @"What are you going on about <i>now?</i>")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_2, null, @"Yyyer goin' to marry her. H-heard about it from her myself. On account of her father's wishes. But she doesn' want to marry <b>you.</b>")), null, null);
            }
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_126, null, @"I don't want her <i>either.</i> All she does is sneer. I think she's vile.")), null, null);
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, (_stageApi.Play(new Elsinore.Game.CharacterId(@"laertes"), new Elsinore.Game.AnimParamId(@"am_shake_fist"))), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_28, null, @"<i>What did you call her?</i>")), null, null);
        }
        else
        {
            // Evaluated only when allocated_1448 fails. There is no else, so a false result skips
            // every accusation line and control goes to the shared tail.
            if (base.holds(allocated_1449))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_28, null, @"You're a God-damned fool.")), null, null);
                base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, (_stageApi.LookAtWithBody(new Elsinore.Game.CharacterId(@"hamlet"), new Elsinore.Game.CharacterId(@"laertes"))), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"hamlet", allocated_126, allocated_85, @"Did you come all this way only to tell me that?")), null, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_28, null, @"...")), null, null);
                // allocated_1450 changes only which version of Laertes's line is queued, killed or
                // tried to kill. The lines before and after it are the same on both sides.
                if (base.holds(allocated_1450))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_0, null, @"You—You <i>killed him.</i> You'd known him all your life. And still you killed him.")), null, null);
                }
                else
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_0, null, @"You—You tried to <i>kill</i> him. You'd known him all your life. And still you tried to kill him.")), null, null);
                }
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_0, null, @"My father was always good and kind to you, was he not? Was he not the consummate gentleman?")), null, null);
            }
        }
        // Runs on every path after the branches. The id passed is this scene's name with a
        // $section1 suffix, while this method's own name ends in __0.
        _scriptApi.ResetEventToScheduledP(new Elsinore.Game.PEventId(@"SC_ASSN_LaertesKillsHamlet$section1"));
        // retractLogic(2330) is called before assertLogic(2329), and both run whichever conditions
        // held above.
        base.retractLogic(2330);
        base.assertLogic(2329);
        // When _scriptApi.IsPlayerAttending is true, this block and the next increment 418 and
        // assert 3597, 1013 and 1016. 1013 is also asserted at the end of the first method under
        // the same check.
        if (_scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(418);
            base.assertLogic(3597);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1013);
            base.assertLogic(1016);
        }
    }
}
