/*
 * Builds four short scripted conversations in which Ophelia approaches one character (Gertrude,
 * Polonius, Horatio or Marcellus) about her nightmare. Each Invoke_ method follows the same frame:
 * it saves the pre-scene state of the partner and then Ophelia, aims the camera and gaze, and
 * moves Ophelia into talking range. It then queues interleaved dialogue and animation steps
 * through addDialogue and addStage, and finishes by restoring Ophelia and then the partner,
 * mirroring the save order. Steps are queued in call order, so moving a line changes when it
 * plays. Branches read condition objects through holds and the player-attending flag on
 * _scriptApi, and assertLogic is called with integer arguments at fixed points between steps.
 */
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Optional string passed as the third DialogueAction argument of Ophelia's "Of what nature"
    /// line in the Gertrude conversation; in F#, None is represented as null, so that slot reads as
    /// None while this field is null.
    /// </summary>
    private FSharpOption<string> allocated_409;
    /// <summary>
    /// Condition tested with holds inside the Polonius conversation, and only on the branch where
    /// allocated_52 already holds; it selects between the "gallery" lines and the "find him" lines.
    /// </summary>
    private CompiledCnf allocated_410;
    /// <summary>
    /// Condition tested with holds at the end of the Horatio conversation; when it holds, Horatio
    /// adds one extra line pointing Ophelia toward the Queen.
    /// </summary>
    private CompiledCnf allocated_412;

    /// <summary>
    /// Queues the Gertrude conversation with no holds branches, so every dialogue line always plays
    /// in the order written; only the trailing assertLogic calls depend on whether the player is
    /// attending.
    /// </summary>
    public void Invoke_gertrude_nightmare()
    {
        // Called before any stage step is queued, and the Invoke_ methods differ only in the
        // integer they pass here.
        assertLogic(1154);
        // The partner's state is saved first and Ophelia's second; the restores at the end undo
        // them in the opposite order, so adding a character means adding both a save here and a
        // matching restore there.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
        // Camera focus and LookAt are queued with block type No, while the preceding saves and the
        // following MoveToCharTalk use Default; this setup pattern repeats in all four
        // conversations.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        // Ophelia is the one who moves, walking to Gertrude; Gertrude stays put, having already
        // been turned toward her.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), null, null);
        // This second assertLogic sits between the setup stage steps and the first dialogue line
        // in every conversation, each with a different integer.
        assertLogic(1009);
        // Ophelia's opening line passes null for both optional arguments, so both slots are empty;
        // later lines fill them with shared allocated_ fields.
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                null,
                null,
                "I had a strange nightmare where I saw the royal court killed.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new AnimParamId("am_shrug")), null, null);
        // The two Play steps just above use block type No and are queued immediately before this
        // line, pairing the head shake and shrug with Gertrude's reply.
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "gertrude",
                allocated_0,
                allocated_158,
                "Having terrible dreams? That sounds awful. I'm sorry, my dear.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "gertrude",
                null,
                null,
                "Be glad it was but a dream.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                allocated_0,
                null,
                "I... worry that there was more truth in it than I'd have liked. It felt so real...")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "gertrude",
                null,
                null,
                "Nightmares often do, don't they?")), null, null);
        // Unlike most Play calls in this conversation, this one uses Default, as does the later
        // am_neutral step; that is the only difference from the No-type Play steps.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "gertrude",
                allocated_0,
                allocated_22,
                "You know, I've also been having... strange dreams of my own.")), null, null);
        // The only place allocated_409 is used; its value at call time is what goes into the third
        // slot of this line.
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                allocated_0,
                allocated_409,
                "Of what nature, my lady?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "gertrude",
                allocated_0,
                null,
                "I'm... afraid it would be inappropriate to speak of them. I... just...")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "gertrude",
                allocated_0,
                null,
                "I already trouble poor Irma too often as it is. I've been spending my evenings in the kitchen, as though I were a girl again...")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "gertrude",
                allocated_0,
                allocated_104,
                "I-if you'll excuse me, Ophelia...")), null, null);
        // Always runs once the dialogue is queued; the two calls below add to it only when the
        // player is attending.
        assertLogic(321);
        // The property is read when this line executes, after all dialogue has been queued; when
        // it is false, assertLogic(1530) and assertLogic(137) are skipped entirely.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1530);
            assertLogic(137);
        }
        // Ophelia is restored with false as the third argument and block type No, and Gertrude
        // with true and Default. The same pairing closes every conversation in this class.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("gertrude"), true, true), null, null);
    }
    /// <summary>
    /// Queues the Polonius conversation, the only one with nested branches: the outer
    /// holds(allocated_52) picks between denial lines and lines that say Hamlet is gone, and the
    /// inner holds(allocated_410) further splits the denial path.
    /// </summary>
    public void Invoke_polonius_nightmare()
    {
        // Same frame as the Gertrude conversation, with Polonius as partner and different
        // assertLogic integers.
        assertLogic(1346);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("polonius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), null, null);
        assertLogic(1019);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                null,
                null,
                "I had a strange nightmare where I saw the royal court killed. But it felt... real.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "polonius",
                null,
                allocated_12,
                "My dear, I'm sorry you had a terrible dream, but fundamentally they are without consequence.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                allocated_0,
                null,
                "It... felt as though I'd experienced it all before. I saw Hamlet run you through with a sword!")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                allocated_0,
                null,
                "You went to spy on him over his behavior, and—and—")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new AnimParamId("am_shake_head")), null, null);
        // The shake-head animation above is queued before this test, so it plays whichever branch
        // is taken.
        if (holds(allocated_52))
        {
            // Trace when allocated_52 holds and allocated_410 does not: this line, then the "every
            // intention" and "earliest availability" lines, then, if attending, assertLogic 1527,
            // 134, 1523 and 128 in that order.
            addDialogue(RuntimeAction.NewDialogue(
                new DialogueAction(
                    "polonius",
                    allocated_48,
                    allocated_38,
                    "Oh, no! Absolutely, absolutely not. Mad as he may be, Prince Hamlet would surely never hurt me.")), null, null);
            // Checked only on the outer true branch; when allocated_52 does not hold,
            // allocated_410 is never evaluated.
            if (holds(allocated_410))
            {
                addDialogue(RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "polonius",
                        null,
                        null,
                        "Just earlier today I was speaking alone with him in the gallery. If he had ill intent, would he not have acted then?")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "polonius",
                        null,
                        allocated_12,
                        "Though... I will admit, his behavior is most peculiar. It seems random, but...")), null, null);
                // Runs unconditionally on this branch, while on the sibling branch the same
                // integer 134 is passed only if the player is attending.
                assertLogic(134);
            }
            else
            {
                // Both lines on this branch pass null for both optional slots, so neither carries
                // the extra data that other lines pass through allocated_ fields.
                addDialogue(RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "polonius",
                        null,
                        null,
                        "In fact, I have every intention of ensuring Hamlet causes no harm to anyone.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(
                    new DialogueAction(
                        "polonius",
                        null,
                        null,
                        "I intend to find him at my earliest availability. He seems to frequent the same odd places these days.")), null, null);
                // This and the next block test the same property separately, so attending players
                // get assertLogic 1527 and 134, then 1523 and 128; a non-attending player gets
                // none of the four.
                if (_scriptApi.IsPlayerAttending)
                {
                    assertLogic(1527);
                    assertLogic(134);
                }
                // Runs after the block above, keeping 1523 and 128 after 1527 and 134 in call
                // order.
                if (_scriptApi.IsPlayerAttending)
                {
                    assertLogic(1523);
                    assertLogic(128);
                }
            }
        }
        else
        {
            // Reached only when allocated_52 does not hold; this branch queues three lines and one
            // shrug and makes no assertLogic calls.
            addDialogue(RuntimeAction.NewDialogue(
                new DialogueAction(
                    "polonius",
                    allocated_0,
                    allocated_22,
                    "Love. Hamlet is gone.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new AnimParamId("am_shrug")), null, null);
            addDialogue(RuntimeAction.NewDialogue(
                new DialogueAction(
                    "polonius",
                    allocated_0,
                    null,
                    "Whatever you dreamed of him, it matters little anymore.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(
                new DialogueAction(
                    "polonius",
                    allocated_0,
                    null,
                    "He shall live only in memory, now.")), null, null);
        }
        // Both branches rejoin here, so the restores run on every path through the conversation.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("polonius"), true, true), null, null);
    }
    /// <summary>
    /// Queues the Horatio conversation: a fixed run of lines followed by one optional closing
    /// remark gated by allocated_412.
    /// </summary>
    public void Invoke_horatio_nightmare()
    {
        assertLogic(1246);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("horatio")), null, null);
        assertLogic(1014);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                null,
                null,
                "I had a strange nightmare where I saw the royal court killed.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new AnimParamId("am_hands_on_hips")), null, null);
        // Horatio reacts with am_hands_on_hips queued just before, and his reply is the first line
        // in this conversation to fill the third optional slot.
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "horatio",
                null,
                allocated_98,
                "Are we in the business of exchanging dreams now, you and I?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                allocated_0,
                allocated_22,
                "It just felt so <i>real.</i> As though it were a memory.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "horatio",
                null,
                null,
                "Was it the sort of dream where you can control things?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "horatio",
                allocated_1,
                null,
                "I tend to have more and more of those these days. A scholar once gave me some wisdom about those.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "horatio",
                allocated_1,
                null,
                "He said that if every time you put on your shoes you think to yourself, 'Here I am, donning my shoes,' then over time, one can control one's dreams.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "horatio",
                allocated_48,
                null,
                "It's something to do with the way our memory functions.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        // Ophelia's shrug and Horatio's return to am_neutral are both queued with No immediately
        // before this line, and it fills both optional slots.
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                allocated_41,
                allocated_411,
                "Fascinating. Not quite what I was getting at, though.")), null, null);
        if (holds(allocated_412))
        {
            addDialogue(RuntimeAction.NewDialogue(
                new DialogueAction(
                    "horatio",
                    allocated_48,
                    null,
                    "Hmm. Perhaps the Queen could offer a sympathetic ear. Her Majesty's been suffering some nightmares herself lately.")), null, null);
        }
        // Restores run whether or not the optional remark above was queued.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("horatio"), true, true), null, null);
    }
    /// <summary>
    /// Queues the Marcellus conversation with no branching or assertLogic calls after the opening
    /// ones, so every step runs in the order written.
    /// </summary>
    public void Invoke_marcellus_nightmare()
    {
        assertLogic(1308);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("marcellus")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("marcellus"), new Elsinore.Game.CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("marcellus")), null, null);
        assertLogic(1017);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                null,
                null,
                "I had a strange nightmare where I saw the royal court killed.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new AnimParamId("am_nod")), null, null);
        // Each Marcellus reaction animation is queued with No directly before the line it
        // accompanies, here am_nod before "You ge' em too?".
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "marcellus",
                allocated_48,
                allocated_413,
                "You ge' em too?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "marcellus",
                allocated_0,
                null,
                "I got one about a giant, man-eating sheep that is going to kill me.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "marcellus",
                allocated_0,
                null,
                "E'ery night it closes in...")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new AnimParamId("am_horrified")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "marcellus",
                null,
                allocated_414,
                "And then it bleats in m' face! BRAHH! BRAHH! An' I can't run away!")), null, null);
        // Queued with Default, unlike the surrounding No-type Play steps; am_nod follows
        // immediately with No before the final Marcellus line.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new AnimParamId("am_stand")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("marcellus"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "marcellus",
                allocated_48,
                null,
                "An' then I realize it's me mother!")), null, null);
        // Ophelia's closing line fills both optional slots, as her reply does in the Horatio
        // conversation.
        addDialogue(RuntimeAction.NewDialogue(
            new DialogueAction(
                "ophelia",
                allocated_48,
                allocated_415,
                "...Not <i>quite</i> what I had in mind. Thank you, Marcellus.")), null, null);
        // Marcellus is restored last with true, true and Default, matching the closing order of
        // the other three conversations.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("marcellus"), true, true), null, null);
    }
}
