/*
 * Builds four short scripted conversations by queuing stage directions and dialogue lines onto the
 * interpreter base through addStage and addDialogue, in the order they should play. Each method
 * uses the same frame. It starts with a logic check and saves the pre-scene state of the speaker
 * and Ophelia. It then sets the camera focus and facing, walks Ophelia over, and runs a second
 * logic check. Animation cues and lines alternate after that, and the two saved states are
 * restored at the end. All stage cues go through the shared _stageApi field, and characters are
 * named by CharacterId values built from plain strings.
 */
using Microsoft.FSharp.Core;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
public partial class TutorialDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Queues the scene where Ophelia asks Brit where Laertes is. Each speaker's Play cue is queued
    /// just before their line, so the animation changes as they start talking.
    /// </summary>
    public void Invoke_brit_LaertesisLate()
    {
        // Checked before any stage direction is queued. The number differs per method (54, 53, 55
        // and 57 in this file), tying each conversation to its own check.
        base.assertLogic(54);
        // Saves Brit's and Ophelia's state before anything moves them. The matching
        // RestorePreSceneState calls at the end run in reverse order, Ophelia first, then Brit.
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // The camera and facing cues use the No block type, while the walk that follows uses
        // Default, the same type as the save and restore steps.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        // Moves Ophelia into talking position next to Brit, after the camera and LookAt cues in
        // the queue.
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        // A second check after the approach. The value 33 is shared with
        // Invoke_brit_HamletIsStaying, while the Claudius and Gertrude scenes use 34 and 35.
        base.assertLogic(33);
        // Uses the two-float overload. The later refocus passes 1 instead of 1.5 for the first
        // value and keeps 0.3 for the second.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("brit"), 1.5f, 0.3f));
        // DialogueAction takes the speaker id as a plain string, then two optional values, then
        // the text. Here only the third argument is given.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_33, "My father desires to speak with Laertes.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_hands_on_hips")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_34, "If Laertes leaves, this already-desolate place will become a lot more dismal.")));
        // Follow-up lines from the same speaker pass null in both optional slots, so only the text
        // differs.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "Somehow, I feel this is thoroughly your fault.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_35, "...How?")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "You could have convinced him to stay, couldn't you?")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I don't control my brother—or his itinerary, for that matter.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_36, "Hmmph. Now what will I do? Being a lady-in-waiting is so dismal! Attending to the Queen's every little whim, following her from court function to court function...")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, null, "It's <i>tedious</i>, Lady Ophelia. If only I were a sad little half-rank girl with no prospects like you. Then I'd be excused from this banality.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        // Fills both optional slots, with allocated_10 and allocated_36. allocated_36 was also
        // used for Brit's earlier long complaint.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_10, allocated_36, "Just tell me where he is, Brit.")));
        // The only Play cue in this method queued with Default rather than No.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("brit"), 1, 0.3f));
        // Turns Brit's body toward the courtyard guard-door marker, the door her next line points
        // at, before the point animation plays.
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("brit"), new StageMarkerId("CourtyardSouth_guarddoor")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_point")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_37, "...You see the door to the Great Hall there. Fetch him yourself. I'm not your scullery maid.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")));
        // allocated_0 fills the second slot alone, leaving the third null.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "...Perhaps if he's late enough, he won't have to go to Paris after all...")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, allocated_38, "Unlikely. A French coastal gale is calling his name.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")));
        // Turns Brit's body back toward Ophelia after the marker turn above, before the closing
        // exchange.
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_10, allocated_26, "Oh, what a divine punishment it is for him to sail off to France, leaving me with the boring sibling...")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_10, allocated_36, "Sorry to disappoint.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_37, "Alas, can't be helped. You've got disappointment written all over you. Poor little orphan girl.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_10, allocated_39, "You may be the Queen's lady-in-waiting, but <i>I</i> am a lady of the Court. Keep your tongue in check.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_10, allocated_40, "Oh, I know <i>precisely</i> who you are...")));
        // A third check before cleanup, passing 1. Only this method in the file has a check at
        // this point.
        base.assertLogic(1);
        // Ophelia is restored with restoreTransform false, so only her animation is asked back.
        // Brit gets both, which returns her to where the scene began.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), restoreAnim: true, restoreTransform: false));
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), restoreAnim: true, restoreTransform: true));
    }

    /// <summary>
    /// Same frame as the Laertes scene but shorter. Ophelia reports that Hamlet is staying, and the
    /// scene ends with Brit turning toward Bernardo.
    /// </summary>
    public void Invoke_brit_HamletIsStaying()
    {
        base.assertLogic(53);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("brit")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        base.assertLogic(33);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_41, "Hamlet is staying in Denmark after all.")));
        // Two Play cues in a row for Brit, both queued with No before her line.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", null, allocated_16, "And Laertes?")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Still leaving.")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_10, allocated_42, "What's the bloody point if all the attractive ones are ditching Danish soil? Ugh.")));
        // The Default-typed 2.5 delay sits between Brit's complaint and her turn to Bernardo,
        // putting a pause before she looks away.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.5f));
        // Bernardo is only a look target; no state is saved or restored for him.
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("bernardo")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_14, null, "At least Bernardo's still around.")));
        // Same restore pattern as the other scenes: Ophelia's animation only, then the speaker's
        // animation and transform.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), restoreAnim: true, restoreTransform: false));
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), restoreAnim: true, restoreTransform: true));
    }

    /// <summary>
    /// Claudius's version of the Hamlet-is-staying scene, using the same frame with checks 55 and
    /// 34. It queues no camera refocus after the opening focus.
    /// </summary>
    public void Invoke_claudius_HamletIsStaying()
    {
        base.assertLogic(55);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")));
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")));
        base.assertLogic(34);
        // allocated_41 fills the same slot as in Brit's version of this opening line.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_41, "So Hamlet will be staying in Denmark after all?")));
        // One nod cue covers all three of Claudius's lines. The two follow-ups pass null in both
        // optional slots.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_19, "I did it for my wife's sanity, really.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Bless her heart, you don't know how much of her energy that boy's sapped in recent months.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "She needs some time to mother him here. If he goes to Wittenberg, what then? She'll be a worried tangle for the whole year.")));
        // Restores in reverse order of saving, Ophelia before Claudius, with Ophelia's transform
        // not restored.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), restoreAnim: true, restoreTransform: false));
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), restoreAnim: true, restoreTransform: true));
    }

    /// <summary>
    /// Gertrude's reaction to the same news, structured like the Claudius scene, with checks 57 and
    /// 35.
    /// </summary>
    public void Invoke_gertrude_HamletIsStaying()
    {
        base.assertLogic(57);
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")));
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")));
        base.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")));
        base.assertLogic(35);
        // Opens with allocated_43 where the other two Hamlet-is-staying scenes use allocated_41.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_43, "My lady, are you happy to hear Hamlet will be staying in Denmark?")));
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, allocated_44, "Oh, it's wonderful!")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "He needs all the love I can shower on him. I'll try my best to rouse his spirits.")));
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "My husband is a kind man for stopping the trip. Though Hamlet can't understand now, I'm certain he will someday...")));
        // Ophelia is restored before Gertrude, again with restoreTransform false for Ophelia and
        // true for the speaker.
        base.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), restoreAnim: true, restoreTransform: false));
        base.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), restoreAnim: true, restoreTransform: true));
    }
}
