/*
 * Builds three one-on-one conversations in which Ophelia asks a partner (hamlet, brit or ghost)
 * about Peter Quince, each method queuing stage directions through addStage and spoken lines
 * through addDialogue. Every method uses the same frame: an assertLogic call, saving the state of
 * both characters, aiming the camera and the partner's gaze, moving Ophelia in to talk, a second
 * assertLogic, then Ophelia's question. Checks made with holds on allocated_ fields then pick
 * which lines are queued. Every path, whatever the checks return, ends by restoring Ophelia's
 * state and then the partner's.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Queues Ophelia's talk with hamlet; the lines chosen depend on a four-way chain of holds
    /// checks, one of whose branches has a further check nested inside it.
    /// </summary>
    public void Invoke_hamlet_playmaster() {
        // The assertLogic calls run before anything is queued and again after the setup steps;
        // their arguments stay exactly as they are.
        assertLogic(1221);
        // Both characters' states are saved before the camera, gaze or position change, and the
        // matching RestorePreSceneState calls at the end undo them in reverse order, Ophelia first
        // and the partner last.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")));
        // The camera and LookAt directions go in with StageDirectionBlockType.No while the saves
        // and the move use Default, so when calls are reordered each type must stay with its own
        // direction.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("hamlet")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("hamlet")));
        assertLogic(1013);
        // DialogueAction takes the speaker as a string matching the CharacterId names, two values
        // that are either null or allocated_ fields, and the text, which may carry <i> tags.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_41, allocated_195, "Does Peter Quince's behavior seem unusual to you?")));
        // The checks run top to bottom and the first that holds wins, so if allocated_542 and
        // allocated_545 both hold, only the allocated_542 lines are queued.
        if (holds(allocated_542)) {
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fold_arms")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_541, "You did just warn me about him.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "And now that I've spoken with my father, I can see why.")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "It sounds like we are in <i>grave</i> danger from him.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_2, null, "That's why he has to be stopped. This cannot continue.")));
        } else if (holds(allocated_543)) {
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_541, "You did just warn me about him.")));
            // For example, with allocated_543 holding and allocated_544 not, this queues "You did
            // just warn me", then the two lines of the else part, and assertLogic(438) is never
            // called.
            if (holds(allocated_544)) {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "And given everything that happened afterwards, I have to wonder whether I'm going mad, or you are.")));
                // assertLogic(438) is called here and at the end of the allocated_545 branch, and
                // in no other path of this method.
                assertLogic(438);
            } else {
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I find myself doubting that something so strange can be true, but Elsinore has been <i>rather</i> a strange place, lately.")));
                addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I'll speak to my father's spirit about it as soon as I'm able.")));
            };
        } else if (holds(allocated_545)) {
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_think")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_541, "Strange? How?")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He seems to have an uncanny knowledge of everything that happens in this castle.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Everything that <i>could</i> happen in this castle.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "'Could' happen?")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fold_arms")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_48, allocated_237, "As if he's some sort of... fortune teller? You don't truly believe this, do you?")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_136, "I—")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "What if he is?")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "I'd have to wonder whether I was going mad, or you were.")));
            assertLogic(438);
        } else {
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_541, "Quince?")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(Right. He hasn't heard of Quince's arrival just yet.)")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I've learned he's coming to Elsinore Castle soon to perform. Your mother requested his presence.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_1, null, "Well, that's the best news I've received in months.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_13, null, "Quince always was an odd man. But I never found him odd in an off-putting sort of way.")));
        };
        // Ophelia is restored with the flags true, false and block type No, and the partner with
        // true, true and Default; the later methods repeat this pairing exactly.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("hamlet"), true, true));
    }
    /// <summary>
    /// Same frame as the hamlet method with brit as partner, but its checks are an optional prelude
    /// on allocated_548 followed by a two-way split on allocated_549 instead of a single chain.
    /// </summary>
    public void Invoke_brit_playmaster() {
        assertLogic(1092);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("brit")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("brit")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("brit")));
        assertLogic(1006);
        // Brit's am_hands_on_hips animation comes after this question on every path, before any
        // check is made.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_41, allocated_364, "Does Peter Quince seem at all odd to you?")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_hands_on_hips")));
        // Not part of an else chain: when allocated_548 holds, four extra lines are inserted and
        // control then falls through to the shared lines below.
        if (holds(allocated_548)) {
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, null, "Who?")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(Right. She hasn't heard of Quince's arrival just yet.)")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He's a traveling performer. Supposedly he's well known in the area, though I'd never met him until recently.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, null, "Oh. That one. Yes, I've seen his work. You want to know if he's odd?")));
        }
        // Queued on every path; with both allocated_548 and allocated_549 holding, the order is
        // the question, the animation, four prelude lines, these four shared lines and their
        // animation, then the allocated_549 branch.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, allocated_546, "Ophelia, we live in a walled castle at the edge of Denmark. <i>All</i> foreigners are 'odd.'")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shake_head")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_2, null, "I meant—<i>beside</i> that.")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Hmm.")));
        // Decided on its own, whatever allocated_548 returned.
        if (holds(allocated_549)) {
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_fold_arms")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, null, "...He always seems to know where to find me, I suppose. Even when I'm not expecting to be found.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, null, "He... sought you out?")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Yes, when I was running errands in town.")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_0, null, "He offered me some peculiar advice. I-it was—well, no. It's nothing.")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...He edited your story.")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_neutral")));
            // This line and the opening question are the only lines in this method with a non-null
            // third DialogueAction value.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_48, allocated_547, "Pardon?")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Ah. Never mind.")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shrug")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "Always mumbling, you.")));
        } else {
            // Taken when allocated_549 does not hold: three queued items, two lines from brit with
            // a shrug between them.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", null, null, "He's well known as a sort of... rabble-rouser, I think. He always performs alone.")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_shrug")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", allocated_2, null, "I rarely trust men who travel alone. They're often up to nothing good.")));
        };
        // Same restore pairing as the hamlet method, with brit restored last.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("brit"), true, true));
    }
    /// <summary>
    /// Same frame with ghost as partner: three opening lines follow the question on every path,
    /// then a three-way chain on allocated_550 and allocated_551 picks the ending.
    /// </summary>
    public void Invoke_ghost_playmaster() {
        assertLogic(1172);
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ghost")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("ghost")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.CharacterId("ophelia")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("ghost")));
        assertLogic(1010);
        // Unlike the other two methods, Ophelia's opening question passes null as the second
        // DialogueAction value.
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_462, "What do you know of Peter Quince, the Playmaster?")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, allocated_56, "<i>Ah. Him.</i>")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_shake_head")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>The... details are indescribably hazy. It is hard to remember.</i>")));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_shrug")));
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>But I recall he was kind to me. Kinder than I deserved, considering I was not able to help him.</i>")));
        // First matching check wins; the allocated_550 branch queues two ghost lines with no line
        // from Ophelia.
        if (holds(allocated_550)) {
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_fold_arms")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, allocated_85, "<i>Of course. Now I now he was just using me for his own ends.</i>")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>We must stop him, Ophelia. There are no limits to what that man will do.</i>")));
        } else if (holds(allocated_551)) {
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, null, "Help him with what, exactly?")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_rub_brow")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, allocated_12, "<i>...It was a pressing request of his—something I could not... find...</i>")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, null, "<i>My memories drift away like fog. Retrieve my final writings from your father. Perhaps then we can make sense of this nothingness.</i>")));
        } else {
            // Fallback when neither allocated_550 nor allocated_551 holds; it ends on a line with
            // allocated_104 as its third value.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, null, "Help him with what, exactly?")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_nod")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", allocated_0, null, "<i>To help him find the Book of Fates... the token which created this sad situation.</i>")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", allocated_0, null, "<i>I was never able to find it, of course... but even knowing gave me purpose.</i>")));
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ghost"), new Elsinore.Game.AnimParamId("am_shrug")));
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ghost", null, allocated_104, "<i>The will to try again indefinitely. The will to return, even now.</i>")));
        };
        // Restores Ophelia and then ghost with the same flags and block types used in the other
        // two methods.
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false));
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ghost"), true, true));
    }
}
