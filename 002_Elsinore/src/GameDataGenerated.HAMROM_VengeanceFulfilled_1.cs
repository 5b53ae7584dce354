// ReSharper disable UnusedVariable
// ReSharper disable LoopCanBeConvertedToQuery
using static Obbevo.Scripting.CodeGenerator;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using Elsinore.Game;
    using Obbevo.Scripting;
    using static Obbevo.Scripting.Ast;

    public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
    /// <summary>
    /// Builds one scene by making a fixed sequence of stage and dialogue calls, choosing one of
    /// three scripted variants from what holds returns for allocated_2174 and allocated_2172. It
    /// takes no arguments and returns nothing, so its only effects are its calls to addStage,
    /// addDialogue, assertLogic and incrementLogic. Calls happen strictly in source order, so
    /// moving a line changes when that call is made relative to its neighbours.
    /// </summary>
    public void Invoke_HAMROM_VengeanceFulfilled__SC_HAMROM_VengeanceFulfilled__1()
    {
        // This comes before any branch test, so every variant starts with this camera focus on
        // ophelia. Both float arguments are 1.00000F here and at every other CameraFocusCharacter
        // call in this method.
        this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.00000F, 1.00000F), null);
        // The branches are tested in order and the first match wins. If holds returns true for
        // both allocated_2174 and allocated_2172, only this first block runs; the final else runs
        // when neither holds.
        if (this.holds(this.allocated_2174)) {
            // This branch and the final else test allocated_1500 to add one optional opening line
            // by ophelia, but the middle branch never reads it. So with allocated_2174 false and
            // allocated_2172 true, the value of allocated_1500 has no effect.
            if (this.holds(this.allocated_1500)) {
                // Each DialogueAction takes a character name string, two further arguments that
                // are either null or one of the allocated_ fields, and the line text, which may
                // carry inline <i> tags as here. Here the third argument is allocated_179, while
                // the matching line in the final else passes allocated_105.
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_179, "Hmm. Your mother <i>would</i> be thrilled, I'm certain.")));
            }
            // This line runs whether or not the optional line above was added, so from here the
            // exchange continues the same way in both cases.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "So? Your answer?")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I don't forgive you, Hamlet. Not yet. But—")));
            // In this method, moves and delays are made with StageDirectionBlockType.Default,
            // while camera focus, LookAt and most Play calls use StageDirectionBlockType.No. Some
            // Play calls, such as the hamlet animations a few lines below, use Default instead, so
            // copy the block type from a matching step rather than assuming one per kind of call.
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_13, null, "I suspect something in me misses you, after all.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_bury_head")), null);
            // Consecutive lines by the same speaker can differ only in their extra arguments. Here
            // both pass allocated_15 but differ in allocated_89 versus allocated_477.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, this.allocated_89, "I, ah...")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, this.allocated_477, "Oh.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, null, "Why are you crying? Isn't this what you wanted?")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, null, "No, no. It's not that.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, null, "These last few days have been—these last few <i>months</i> have been a living hell.")));
            // Delay takes a float. Every delay in this method is 1.00000F except a single 3.00000F
            // pause in the middle branch.
            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.00000F), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_148, "I couldn't agree more.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.00000F), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Are you afraid of what comes next?")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "More than I've ever been.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_126, null, "No one is certain what the chain of command ought to be.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), null);
            // From here through ophelia's parting words, this exchange nearly matches the closing
            // of the other two branches, but each branch writes out its own copy, so edits here do
            // not reach the others. The copies differ in wording and in some arguments: ophelia's
            // reply below passes allocated_415 where the other branches pass null.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_256, "I intend to take advantage of that ambiguity. It's time I sat the throne.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, this.allocated_12, "What's your plan?")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_14, "I don't have one. Not yet.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "If only there were someone who could give me advice. Help me through this.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_415, "I might have some ideas.")));
            // The camera refocus before ophelia moves away appears in this branch and the middle
            // one; the final else goes straight to the move.
            this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.00000F, 1.00000F), null);
            // ophelia moves to the stage marker hamdefault3 and hamlet then follows via
            // MoveToCharTalk. The LookAt and neutral animation come only after both moves, so keep
            // this order if the staging changes.
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("hamdefault3")), null);
            // This line passes allocated_1464, while the same "Wait." line in the other two
            // branches passes allocated_467.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, this.allocated_1464, "Wait.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("ophelia")), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Where are you going? Will I see you tonight?")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, this.allocated_108, "Don't be afraid, Hamlet. The future belongs to you.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, null, "Allow me to put thought to action on your behalf.")));
            // The IsPlayerAttending checks gate only assertLogic and incrementLogic calls; the
            // dialogue and stage calls around them run either way. Each if reads the property
            // again rather than reusing an earlier result.
            if (_scriptApi.IsPlayerAttending) {
                this.assertLogic(3539);
            }
            // This is the one unconditional logic call inside any branch, and both it and
            // assertLogic(666) below occur only in this first branch. Trace with IsPlayerAttending
            // true: 3539, 431, 666, 1497 and 97 here, then the shared tail adds 2883, 2884,
            // increments 576, and asserts 3755 and 1013. With it false, only 431, 2883 and 2884
            // are asserted.
            this.assertLogic(431);
            if (_scriptApi.IsPlayerAttending) {
                this.assertLogic(666);
            }
            // The farewell line sits between the two attending checks. Its call therefore comes
            // after 3539, 431 and 666 and before 1497 and 97, whenever those run.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_1, null, "Until we meet again.")));
            if (_scriptApi.IsPlayerAttending) {
                this.assertLogic(1497);
                this.assertLogic(97);
            }
        }
        else if (this.holds(this.allocated_2172)) {
            // Entered only when allocated_2174 does not hold and allocated_2172 does. This variant
            // has no "So? Your answer?" opening and no optional allocated_1500 line; it starts
            // directly at hamlet's lament, which the other branches also contain.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, null, "These last few days have been—these last few <i>months</i> have been a living hell.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.00000F), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_148, "I couldn't agree more.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.00000F), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You know, Ophelia, you and I are a tree grown together under the soil. We always have been.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "We may come apart, but our trunks rejoin eventually. Even if it's not in love.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "My feelings for you will always linger. But sensations other than affection grow stronger. Respect. Admiration.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, this.allocated_22, "I'll find my own path. I'm sorry I pushed myself onto you once more.")));
            // This 3-second pause is the longest in the method and comes just before hamlet's
            // rub_brow animation and the line that follows it.
            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.00000F), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_477, "I need rest. But every time I close my eyes, all I can see are the bloodied faces of two men buried under the earth.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_126, null, "My uncle. My father. And it all feels so empty, like the bottom's fallen out of the world.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I feel so alone.")));
            // ophelia approaches hamlet with MoveToCharStab here, as in the first branch; the
            // final else never makes this move.
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, this.allocated_47, "The dawn will come. I promise.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, this.allocated_298, "Where are you going?")));
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_109, "Leaving you be for now. I've got to go.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_17, "I'm afraid, Ophelia.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Now that your uncle's passed?")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_126, null, "Aye. No one is certain what the chain of command ought to be right now.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_256, "I intend to take advantage of that ambiguity. It's time I sat the throne.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, this.allocated_12, "What's your plan?")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_14, "I don't have one. Not yet.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "If only there were someone who could give me advice. Help me through this.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I might have some ideas.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.00000F, 1.00000F), null);
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("hamdefault3")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, this.allocated_467, "Wait.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("ophelia")), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Will I see you tonight?")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null);
            // The third argument here is allocated_105, as in the final else, while the first
            // branch passes allocated_108.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, this.allocated_105, "Perhaps. Don't be afraid, Hamlet. The future belongs to you.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, null, "Allow me to put thought to action on your behalf.")));
            // This follows the first branch's attending-gated pattern without 431 and 666. With
            // IsPlayerAttending true, this branch asserts 3539 before the farewell, then 1497 and
            // 97 after it.
            if (_scriptApi.IsPlayerAttending) {
                this.assertLogic(3539);
            }
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_1, null, "Until we meet again.")));
            if (_scriptApi.IsPlayerAttending) {
                this.assertLogic(1497);
                this.assertLogic(97);
            }
        }
        else {
            // Runs when neither allocated_2174 nor allocated_2172 holds. As in the first branch,
            // it adds ophelia's opening line when allocated_1500 holds, but here the text ends
            // with an ellipsis and the third argument is allocated_105.
            if (this.holds(this.allocated_1500)) {
                this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_105, "Hmm. Your mother <i>would</i> be thrilled, I'm certain...")));
            }
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "So? Your answer?")));
            // Here this variant leaves the first branch's path: ophelia gives a different reply,
            // and the exchange then merges into the lament and tree lines shared with the middle
            // branch.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I forgive you, Hamlet.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "But I cannot love you the way you've loved me.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, this.allocated_14, "I ah... oh.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, null, "I'm sorry.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.00000F), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_15, null, "These last few days have been—these last few <i>months</i> have been a living hell.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.00000F), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, this.allocated_148, "I couldn't agree more.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.00000F), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You know, Ophelia, you and I are a tree grown together under the soil. We always have been.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "We may come apart, but our trunks rejoin eventually. Even if it's not in love.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "My feelings for you will always linger. But sensations other than affection grow stronger. Respect. Admiration.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, this.allocated_22, "I'll find my own path. I'm sorry I pushed myself onto you once more.")));
            // This branch puts hamlet's admission of fear into one line with allocated_0 and
            // allocated_17. The middle branch places ophelia's leaving exchange before its version
            // of this line.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_17, "I'll be the first to admit it, though. I am well and truly afraid.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Now that your uncle's passed?")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_126, null, "Aye. No one is certain what the chain of command ought to be right now.")));
            // The arguments allocated_0 and allocated_256 match the corresponding line in the
            // other branches; only the text is longer.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_256, "I intend to take advantage of that ambiguity and extinguish my fear, though. It's time I sat the throne.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, this.allocated_12, "What's your plan?")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_14, "I don't have one. Not yet.")));
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, null, "If only there were someone who could give me advice. Help me through this.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I might have some ideas.")));
            // Unlike the other two branches, no camera refocus comes before this move.
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("hamdefault3")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, this.allocated_467, "Wait.")));
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("ophelia")), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Will I see you tonight?")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, this.allocated_105, "Perhaps. Don't be afraid, Hamlet. The future belongs to you.")));
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_1, null, "Allow me to put thought to action on your behalf.")));
            // The logic calls in this branch match the middle branch: 3539 before the farewell,
            // then 1497 and 97 after it, each only when IsPlayerAttending is true.
            if (_scriptApi.IsPlayerAttending) {
                this.assertLogic(3539);
            }
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_1, null, "Until we meet again.")));
            if (_scriptApi.IsPlayerAttending) {
                this.assertLogic(1497);
                this.assertLogic(97);
            }
        }
        // Everything from here runs after whichever branch was taken. These calls are therefore
        // made once per invocation, whatever the variant, and only after all of that branch's
        // dialogue.
        this.addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null);
        // These two asserts are not gated by IsPlayerAttending. They are made even when none of
        // the method's attending-gated calls run.
        this.assertLogic(2883);
        this.assertLogic(2884);
        if (_scriptApi.IsPlayerAttending) {
            // This is the only incrementLogic call in the method, and it runs only under
            // IsPlayerAttending. So an invocation makes this single call with 576 when the player
            // is attending, and none otherwise.
            this.incrementLogic(576);
            this.assertLogic(3755);
        }
        // This is a second, separate IsPlayerAttending test that reads the property again. When it
        // passes, 1013 is asserted after the increment of 576 and the assert of 3755 above.
        if (_scriptApi.IsPlayerAttending) {
            this.assertLogic(1013);
        }
    }
}
