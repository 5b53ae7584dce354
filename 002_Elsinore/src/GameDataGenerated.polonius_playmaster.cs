/*
 * Builds three short conversations in which Ophelia goes up to another character and asks about
 * the playmaster, Quince, by issuing stage directions and dialogue lines in script order. Each
 * method follows the same frame. It makes an assertLogic call and saves both characters' pre-scene
 * state. It focuses the camera, turns the speaker toward Ophelia and moves Ophelia into talking
 * range, then makes a second assertLogic call. The dialogue and animations follow, and the method
 * ends by restoring Ophelia's state and then the speaker's. The Quince method branches on holds()
 * conditions, a coin flip, a time check and IsPlayerAttending, while the other two run one fixed
 * sequence.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using StageDirectionBlockType = Obbevo.Scripting.Ast.StageDirectionBlockType;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Condition tested in both main branches of Invoke_quince_playmaster, under allocated_110 and
    /// under allocated_539, and it selects the same invitation ending in each.
    /// </summary>
    private CompiledCnf allocated_146;
    /// <summary>
    /// Optional string passed as the third DialogueAction argument of Ophelia's opening line in
    /// Invoke_gertrude_playmaster.
    /// </summary>
    private FSharpOption<string> allocated_538;
    /// <summary>
    /// Condition checked only after allocated_110 fails, and it selects the coin-flip branch of
    /// Quince's answer.
    /// </summary>
    private CompiledCnf allocated_539;
    /// <summary>
    /// Condition checked only when allocated_539 holds and allocated_146 does not, and it leads to
    /// the performance-invitation lines.
    /// </summary>
    private CompiledCnf allocated_540;
    /// <summary>
    /// Fixed, unbranched exchange with Polonius that uses the same save, focus, talk and restore
    /// frame as the other two methods.
    /// </summary>
    public void Invoke_polonius_playmaster()
    {
        // This assertLogic call runs before any state is saved, and the second call, 1019, runs
        // only after Ophelia has been moved.
        assertLogic(1349);
        // Both characters' states are saved before any camera, look or move direction, so the
        // restores at the end return them to where they stood before these changes.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // Camera, look-at and animation directions use StageDirectionBlockType.No, while the
        // saves, the move and the final restore use Default.
        addStage(StageDirectionBlockType.No,
          _stageApi.CameraFocusOneOnOne(new CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.No,
          _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
        // Ophelia is the one moved, toward Polonius, and Polonius only turns to face her.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")), null, null);
        assertLogic(1019);
        // Dialogue lines take a speaker id, two optional values and the text, and null is passed
        // wherever a line has no value for a slot.
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("ophelia", allocated_41, allocated_46, "Does Peter Quince seem a bit strange to you?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("polonius", allocated_48, null, "Quince? I assume you mean that man who comes to perform at Elsinore now and then?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("polonius", allocated_13, allocated_216, "The Playmaster's job is to play the fool. If he was not strange, he would be a poor fool, would he not?")), null, null);
        // The animation is issued between two lines, so it comes after the previous line and
        // before the next one.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("polonius", null, null, "To tell you the truth, I've always found him a little off-putting, myself. That hinged smile! Those eerie eyes!")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("polonius", null, null, "I wish the royal family weren't so enamoured with him, and his strange one-man 'acting troupe.'")), null, null);
        // Ophelia is restored with false as the third argument, and the speaker is restored last
        // with true in that slot, and every method here keeps that order.
        addStage(StageDirectionBlockType.No,
          _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true), null, null);
    }
    /// <summary>
    /// Same frame as the Polonius exchange with Gertrude as speaker, and its second assertLogic
    /// call uses 1009.
    /// </summary>
    public void Invoke_gertrude_playmaster()
    {
        assertLogic(1157);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No,
          _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.No,
          _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);
        assertLogic(1009);
        // The only line in this file whose third argument is allocated_538.
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("ophelia", allocated_41, allocated_538, "My Queen, does Peter Quince seem... a bit strange to you?")), null, null);
        // Gertrude's animations, hands on hips, think and nod, each come just before the lines
        // they accompany.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hands_on_hips")),
          null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("gertrude", null, allocated_12, "I've always been fond of Quince, but I will admit his performances are... unique.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("gertrude", null, null, "Every time he puts on a show, I laugh.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("gertrude", allocated_0, null, "But then afterwards, thinking about the events they covered... I find myself strangely sad.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("gertrude", allocated_0, null, "He has a funny way of finding humor in tragedy, and of hiding melancholy behind a smile.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("gertrude", allocated_1, allocated_361, "I suppose that's why we keep inviting him back.")), null, null);
        // Closing restores mirror the Polonius method exactly, with Ophelia first and the speaker
        // second.
        addStage(StageDirectionBlockType.No,
          _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true), null, null);
    }
    /// <summary>
    /// Branching exchange with Quince in which the first of allocated_110, allocated_539 or the
    /// final else that applies chooses the reply, and every branch falls through to the same two
    /// restores at the end.
    /// </summary>
    public void Invoke_quince_playmaster()
    {
        assertLogic(1371);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No,
          _stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
        addStage(StageDirectionBlockType.No,
          _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
        // Runs after the approach and before Ophelia's question, so it is made on every path
        // through the method.
        assertLogic(1020);
        addDialogue(RuntimeAction.NewDialogue(
          new DialogueAction("ophelia", allocated_41, allocated_279, "Quince, why is it that you know things you ought not to?")), null, null);
        // Checked first, so when allocated_110 holds, allocated_539 is never tested.
        if (holds(allocated_110))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_fold_arms")),
              null, null);
            addDialogue(RuntimeAction.NewDialogue(
              new DialogueAction("quince", allocated_1, allocated_357, "You <i>are</i> a simple one, aren't you.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(
              new DialogueAction("quince", allocated_1, null, "You very well know the answer to that.")), null, null);
            // When allocated_146 fails here, Quince sends Ophelia off with three lines instead of
            // offering to share the secret.
            if (holds(allocated_146))
            {
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_1, null, "...Would you like to have a little peek behind the curtain?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_107, null, "To know how I cause such chaos?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("ophelia", allocated_2, allocated_27, "...What do you mean by that?")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")),
                  null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_1, null, "I could share the secret, if you like. You should see some of my newest material! In this humble playwright's opinion, it has a rare novel quality, I think.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("ophelia", null, null, "Is that an invitation?")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")),
                  null, null);
                // The time check picks exactly one closing line: at or past the value shown,
                // Quince says time is short and the meeting asserts are skipped, otherwise he
                // names the gallery meeting.
                if (_scriptApi.IsCurrentTimeGeq(2940))
                    addDialogue(RuntimeAction.NewDialogue(
                      new DialogueAction("quince", null, null, "I'm afraid our time here runs short. If only you had asked me earlier...")), null, null);
                else
                {
                    addDialogue(RuntimeAction.NewDialogue(
                      new DialogueAction("quince", null, null, "Meet me in the gallery after my performance has concluded, and we'll talk.")), null, null);
                    // The extra asserts happen only on the meeting path and only while the player
                    // is attending, in the order 1537 then 144.
                    if (_scriptApi.IsPlayerAttending)
                    {
                        assertLogic(1537);
                        assertLogic(144);
                    }
                }
                // Runs after the time check on both of its outcomes. For an attending player
                // before the time, the calls are 1537, 144 and then 686, and after the time they
                // are 686 alone. With no player attending, none of the three is made.
                if (_scriptApi.IsPlayerAttending)
                    assertLogic(686);
            }
            else
            {
                // Dismissive ending, reached when allocated_110 holds and allocated_146 does not.
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_1, null, "So be off. Don't you have plans of your own to pursue?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_13, null, "You were so adamant earlier, after all!")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_13, allocated_498, "I find it quite endearing, to be honest.")), null, null);
            }
        }
        else if (holds(allocated_539))
        {
            // Reached only when allocated_110 fails and allocated_539 holds.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_hands_on_hips")),
              null, null);
            // The coin flip picks one of two deflecting lines, each with its own third argument,
            // and both paths continue into the same follow-up line.
            if (_scriptApi.FlipCoin())
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", null, allocated_49, "What's that, now? I merely observe what happens around me closely, looking for inspiration in every word.")), null, null);
            else
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", null, allocated_12, "Hmm! I merely choose what I say carefully. We only have so much influence to spend, after all.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(
              new DialogueAction("quince", allocated_13, null, "Do you not do the same, my lady?")), null, null);
            // The same invitation block as the allocated_110 branch, but with two lines from
            // Ophelia about foreknowledge placed first, so edits meant for both paths must be made
            // in both places. If neither allocated_146 nor allocated_540 holds, the branch ends
            // after "Do you not do the same, my lady?" and goes straight to the restores.
            if (holds(allocated_146))
            {
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("ophelia", allocated_2, null, "But... you know things that haven't happened yet.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("ophelia", allocated_0, null, "You knew about my father dying. You warned me, in so many words.")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")),
                  null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_13, allocated_106, "When you've seen as much as I have, you learn to guess how plots will unfold.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_1, null, "I could share the secret, if you like. You should see some of my newest material! In this humble playwright's opinion, it has a rare novel quality, I think.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("ophelia", null, null, "Is that an invitation?")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")),
                  null, null);
                // Identical time check and attendance asserts to the first invitation block, with
                // the same outcomes.
                if (_scriptApi.IsCurrentTimeGeq(2940))
                    addDialogue(RuntimeAction.NewDialogue(
                      new DialogueAction("quince", null, null, "I'm afraid our time here runs short. If only you had asked me earlier...")), null, null);
                else
                {
                    addDialogue(RuntimeAction.NewDialogue(
                      new DialogueAction("quince", null, null, "Meet me in the gallery after my performance has concluded, and we'll talk.")), null, null);
                    if (_scriptApi.IsPlayerAttending)
                    {
                        assertLogic(1537);
                        assertLogic(144);
                    }
                }
                // As in the first branch, this runs whether or not the time check passed.
                if (_scriptApi.IsPlayerAttending)
                    assertLogic(686);
            }
            else if (holds(allocated_540))
            {
                // Reached only when allocated_539 and allocated_540 hold and allocated_146 does
                // not.
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("ophelia", allocated_2, null, "Don't be coy with me. I've earned more information than that, if you have it.")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")),
                  null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", null, null, "...")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", null, null, "You know, not every performance I give is here in the castle. Sometimes, on my way in or out, I do a little extra show. You know. For the children.")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical1")),
                  null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_1, allocated_498, "You'll come see me, won't you? I feel as though we've grown quite close, these last few days. How many 'days' has it been now? Hrm!")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_1, null, "This is my magnum opus! My true life's work! And as you know—<i>vita brevis.</i>")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("ophelia", null, null, "When exactly is this unmissable performance?")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")),
                  null, null);
                addDialogue(RuntimeAction.NewDialogue(
                  new DialogueAction("quince", allocated_1, null, "Early Thursday morning. Be there if you can.")), null, null);
                // Unlike the invitation blocks, these two asserts do not depend on
                // IsPlayerAttending or on any time check.
                assertLogic(120);
                assertLogic(827);
            }
        }
        else
        {
            // Fallback when neither allocated_110 nor allocated_539 holds: three lines with no
            // animation and no assertLogic calls.
            addDialogue(RuntimeAction.NewDialogue(
              new DialogueAction("quince", null, allocated_42, "My darling girl, we've already had this conversation, and I've told you what you needed to know.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(
              new DialogueAction("quince", allocated_1, null, "Let the world be your schoolbook, the ebb and flow of life your teacher!")), null, null);
            addDialogue(RuntimeAction.NewDialogue(
              new DialogueAction("quince", allocated_48, allocated_108, "...And come back to <i>me</i> when you have something <i>truly</i> juicy.")), null, null);
        }
        // Shared exit for every branch, restoring Ophelia first with false as the third argument.
        addStage(StageDirectionBlockType.No,
          _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        // The final direction in every path restores Quince with true as the third argument.
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
    }
}
