/*
 * Builds three short scripted conversations in which ophelia makes the same accusation to
 * claudius, bernardo or rosencrantz. Each method queues stage directions through addStage and
 * spoken lines through addDialogue in one fixed order. That order is: an opening assertLogic call,
 * saving both characters' pre-scene state, camera and positioning, a second assertLogic, ophelia's
 * accusation, a reply chosen by holds over the CompiledCnf fields, and restoring both states. The
 * fields are shared by the methods only as branch conditions, and no method here writes to them.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Each CompiledCnf field is read only as the argument of a holds call that picks a branch:
    /// allocated_266, allocated_374 and allocated_375 steer the claudius scene, allocated_378 and
    /// allocated_379 the bernardo scene, and allocated_380 the rosencrantz scene.
    /// </summary>
    private CompiledCnf allocated_266;
    /// <summary>
    /// allocated_373 is the one field typed as an F# option of string; it is passed as the third
    /// DialogueAction argument on the first claudius reply in each sub-branch of the final else.
    /// </summary>
    private Microsoft.FSharp.Core.FSharpOption<string> allocated_373;
    private CompiledCnf allocated_374;
    private CompiledCnf allocated_375;
    private CompiledCnf allocated_378;
    private CompiledCnf allocated_379;
    private CompiledCnf allocated_380;

    /// <summary>
    /// Queues claudius's reply to ophelia's accusation, with four outcomes from allocated_266 and
    /// allocated_374, and a further split on allocated_375 in the two outcomes where allocated_266
    /// fails.
    /// </summary>
    public void Invoke_claudius_spy()
    {
        // assertLogic(1101) runs before anything is queued; a second call, assertLogic(1007),
        // follows the staging and precedes ophelia's line, the same two-step pattern the other two
        // methods use with their own numbers.
        assertLogic(1101);
        // claudius's state is saved before ophelia's, and the closing restores run in the opposite
        // order, so the last entry queued in every path is claudius's Default-type restore.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // Camera focus and LookAt are queued with StageDirectionBlockType.No, while the saves,
        // MoveToCharTalk and the final restore use Default; all three methods keep this same
        // split.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);
        assertLogic(1007);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Your Majesty, I know that Lady Brit is a spy, leaking information to Prince Fortinbras.")), null, null);
        // Worked case: if allocated_266 holds but allocated_374 does not, the else at the next
        // level runs, so claudius thinks, questions ophelia, promises to reach the Guard Captain,
        // and the 4029 and 4040 assertions follow.
        if (holds(allocated_266)) {
            if (holds(allocated_374)) {
                // Same text as the reply in the branch where only allocated_374 holds; the two
                // differ only in the second DialogueAction argument, allocated_2 here and
                // allocated_28 there.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_262, "I'm aware. Bernardo is dealing with her as we speak. And to think that we had such a rat in our own court!")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I understand <i>you</i> were the one who brought this to our attention.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, null, "It appears you are as clever as your are beautiful. I was truly a fool to have underestimated you for so long.")), null, null);
            } else {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_48, allocated_344, "Lady Birgitta? Are you certain?")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Of course, my king.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "...")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "If this was coming from any woman <i>but</i> you, Ophelia, I'd laugh off the notion. But...")), null, null);
                // am_neutral is played just before am_nod, so claudius's think animation started
                // above is replaced before the nod.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "I promise you, I will make sure this information reaches the Guard Captain.")), null, null);
                // These two assertLogic calls run in this branch only, unconditionally, before the
                // attendance check.
                assertLogic(4029);
                assertLogic(4040);
                // IsPlayerAttending is read once, when this line runs; only when it is true are
                // assertLogic(1402) and then assertLogic(0) called, and bernardo's first branch
                // repeats this exact pair.
                if (_scriptApi.IsPlayerAttending) {
                    assertLogic(1402);
                    assertLogic(0);
                }
            }
        } else if (holds(allocated_374)) {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_262, "I'm aware. Bernardo is dealing with her as we speak. And to think that we had such a rat in our own court!")), null, null);
            if (holds(allocated_375)) {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "However, I'm sure she must have been acting of her own accord.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "We're in the middle of peace negotiations with the Prince. There's no reason for him to spy on my court.")), null, null);
            } else {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "It's good that we never offered peace to Fortinbras. It's clear he cannot be trusted.")), null, null);
            }
        } else {
            // Reached when neither allocated_266 nor allocated_374 holds; both sub-branches open
            // with am_big_laugh and close with a claudius line carrying allocated_28.
            if (holds(allocated_375)) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_big_laugh")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_373, "That's ridiculous. We're in the middle of peace negotiations with the Prince. There's no reason for him to spy on my court.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "And Brit? She's but a girl like yourself! What could she possibly have to do with grand political schemes?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "This is precisely the sort of rumor that could disintegrate all the hard work I've done. So I ask that you cease it.")), null, null);
            } else {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_big_laugh")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, allocated_373, "A fascinating theory. Have you been standing in the summer sun too long?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Lady Brit is my wife's most faithful lady-in-waiting—and a young woman, too. She can do no harm to anyone.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "Don't allow your whimsy to undermine affairs of state.")), null, null);
            }
            // Runs after either sub-branch above, so ophelia's aside closes only the outcome where
            // neither allocated_266 nor allocated_374 holds.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_117, "(Ugh. Looks like I'll have to find someone else to listen to me.)")), null, null);
        }
        // Every branch falls through to here, so the states saved at the top are restored on all
        // four outcomes; ophelia's restore takes (true, false) and claudius's takes (true, true).
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), null, null);
    }

    /// <summary>
    /// Queues bernardo's reply to ophelia's accusation with three outcomes, using the same save,
    /// stage, accuse and restore frame as the claudius scene.
    /// </summary>
    public void Invoke_bernardo_spy()
    {
        assertLogic(1050);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);
        assertLogic(1005);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Bernardo, you've got to believe me—Lady Brit is leaking information to Fortinbras's army.")), null, null);
        // The conditions are tried in order, so allocated_379 is checked only when allocated_378
        // fails; for example, allocated_378 false and allocated_379 true gives bernardo's single
        // line saying he has been informed.
        if (holds(allocated_378)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_376, "Ophelia, this is a very serious accusation.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, null, "Extremely, incredibly serious.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_377, "I know. But you've known me my entire life. Have you ever known me to lie about something like this?")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Won't you look into it as a favor?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Ah... you're correct in that regard, at least.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "But Lady Birgitta is a respected member of the court—this must be pursued gently. I will speak with her, at the very least.")), null, null);
            // assertLogic(4029) runs only in this first branch, and the 1402 and 0 pair runs only
            // if the player is also attending.
            assertLogic(4029);
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(1402);
                assertLogic(0);
            }
        } else if (holds(allocated_379)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_47, "Yes, I've been informed of your suspicions. I will speak with her shortly.")), null, null);
        } else {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_47, "Yes, I'm already aware. Unfortunately, it seems that it's too late for me to do anything.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "If only I had known, perhaps circumstances would have taken a different turn.")), null, null);
        }
        // Restores mirror the saves at the top in reverse order, with ophelia's restore queued
        // first, as in the claudius scene.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null, null);
    }

    /// <summary>
    /// Queues rosencrantz's reply to the same accusation; this is the only one of the three scenes
    /// decided by a single condition.
    /// </summary>
    public void Invoke_ros_spy()
    {
        assertLogic(1381);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")), null, null);
        assertLogic(1021);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Lady Brit is the one leaking information to Prince Fortinbras. I learned this firsthand.")), null, null);
        // When allocated_380 holds, rosencrantz plays am_hands_on_hips and speaks two lines;
        // otherwise one line sends ophelia to the Guard Captain, with no animation.
        if (holds(allocated_380)) {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_hands_on_hips")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_12, "Well, yes. We <i>all</i> did. Because Bernardo just announced it.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "I find it such an unfortunate turn of events. That poor girl.")), null, null);
        } else {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_89, "And why are you telling <i>me</i> about this? If that's the case, report it to the Guard Captain at once!")), null, null);
        }
        // Both outcomes end here, so the two pre-scene states are restored whichever reply was
        // queued.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true), null, null);
    }
}
