/*
 * Builds scripted one-on-one conversations in which Ophelia questions another character. Each
 * method sends a fixed sequence of stage directions and dialogue lines through addStage and
 * addDialogue, in the order the calls are made. Every method uses the same frame: save both
 * characters' pre-scene state, aim the camera and gaze, walk Ophelia over, call assertLogic, play
 * the exchange, then restore both characters. Stage steps come from the _stageApi object and are
 * paired with a StageDirectionBlockType, while lines are RuntimeAction dialogue values carrying a
 * speaker id and text. Two of the methods branch on the same allocated_774 condition, which ties
 * their alternative versions together.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using System.Linq;
using UnityEngine;
using static Obbevo.Scripting.CodeGenerator;
public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
/// <summary>
/// Passed as the third DialogueAction argument on Hamlet's first line in the else branch of
/// Invoke_hamlet_horatio, its only use here.
/// </summary>
private Microsoft.FSharp.Core.FSharpOption<string> allocated_14;
/// <summary>
/// Condition tested with holds in both Invoke_hamlet_horatio and Invoke_horatio_horatio, so its
/// value decides which version of both the Hamlet and the Horatio history scenes gets built;
/// changing it changes both scenes together.
/// </summary>
private Obbevo.CompiledCnf allocated_774;
/// <summary>
/// Third DialogueAction argument on Ophelia's opening question in Invoke_horatio_horatio.
/// </summary>
private Microsoft.FSharp.Core.FSharpOption<string> allocated_775;
/// <summary>
/// Third DialogueAction argument on Horatio's confirming line in Invoke_horatio_horatio.
/// </summary>
private Microsoft.FSharp.Core.FSharpOption<string> allocated_776;
/// <summary>
/// Straight-line scene with no branches: Ophelia delivers news and Hamlet answers with two lines,
/// each preceded by an animation.
/// </summary>
public void Invoke_hamlet_margaret() {
// Every method calls assertLogic twice: once with a method-specific number before any stage step,
// and again with a second number just before the first dialogue line.
this.assertLogic(1215);
// Each character saved here is matched by one RestorePreSceneState for the same character at the
// end of the method, so saves and restores must be added or removed in pairs.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("hamlet")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
// Camera and LookAt steps use block type No, while the saves, the walk and the final restore use
// Default; every method repeats this split, so keep it consistent when adding a scene.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("hamlet")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("ophelia")), null, null);
// Ophelia walks to the other character only after the camera and gaze steps, and the dialogue
// begins only after the walk.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("hamlet")), null, null);
// The second assertLogic number here is the same as in Invoke_hamlet_horatio, while the first
// call's number differs per method.
this.assertLogic(1013);
// Each line goes through RuntimeAction.NewDialogue with a DialogueAction holding a speaker id, two
// further values (both null here) and the displayed text; the speaker strings match the
// CharacterId strings used for staging.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Your aunt has passed. Margaret. Your mother's sister.")), null, null);
// Animations are added as block type No stage steps directly before the line they accompany.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_89, "My mother's sister? Ah, yes. I vaguely recall the one. I've never met her.")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "Well, that's a pity. But it can't be helped.")), null, null);
// Ophelia is restored first with false as the last flag, and the scene's partner last with true;
// every method ends with this same order and flag pattern.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("hamlet"), true, true), null, null);
}
/// <summary>
/// Uses the same frame as Invoke_hamlet_margaret, but allocated_774 chooses Hamlet's answer: the
/// true branch gives a four-line anecdote, the false branch a guarded two-line reply.
/// </summary>
public void Invoke_hamlet_horatio() {
this.assertLogic(1211);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("hamlet")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("hamlet")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.CharacterId("ophelia")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("hamlet")), null, null);
this.assertLogic(1013);
// Unlike the Margaret scene, this opening question passes a value in its third DialogueAction
// slot.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_11, "Can you tell me anything about your history with Horatio?")), null, null);
// holds runs once, after the opening question has been added, so only the reply depends on
// allocated_774; the opening and the closing restores are shared by both branches.
if (holds(allocated_774)) {
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_shake_head")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_12, "Well, <i>history</i> makes it sound so dry.")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_13, null, "Would you believe there was a time when we weren't friends? In the beginning, I didn't care for him much at all.")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, null, "My father had asked him to dog me, you see, and report on my comings and goings.")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", null, allocated_108, "I called him 'Nursemaid' for several months. I do not believe he enjoyed the title.")), null, null);
} else {
// Both lines in this branch pass allocated_0 as the second DialogueAction argument, whereas the
// true branch sets that slot on one line only, with allocated_13.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, allocated_14, "I could have, I think. But we had a rather distressing conversation, and now I'm questioning it all.")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("hamlet"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_0, null, "Horatio has been one of the most impactful people in my life. I shall leave it at that.")), null, null);
}
// Placed after the if/else so that either branch ends with the restores matching the saves at the
// top of the method.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("hamlet"), true, true), null, null);
}
/// <summary>
/// Horatio's side of the history question. A fixed opening exchange comes first, then allocated_774
/// picks between a six-line memory of Hamlet (true) and a two-line reply (false). It is the same
/// condition that drives Invoke_hamlet_horatio, so the two scenes pick the same branch whenever
/// that condition holds the same way.
/// </summary>
public void Invoke_horatio_horatio() {
this.assertLogic(1241);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("horatio")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("horatio")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("horatio")), null, null);
this.assertLogic(1014);
// allocated_775 and allocated_776 are used only in this method, on Ophelia's question and on
// Horatio's confirmation.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_775, "What's your history with Hamlet?")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_shrug")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_48, allocated_12, "In what regard?")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "You two have known each other for quite some time, haven't you?")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, allocated_776, "Yes. We certainly have.")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
// The branch starts after Ophelia's am_neutral step, so that step and the two-line exchange above
// it are shared by both versions of the scene.
if (holds(allocated_774)) {
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_fold_arms")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "I think the full description of our friendship would be at best saccharine, and at worst boring.")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "But you know, the moment I began to like Hamlet was the night we first discussed you.")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "We had come from hearing one of the great writers of the area lecture on his work. Afterwards, we went for a drink.")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_think")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "I remember feeling Hamlet was unusually well equipped to discuss literature for a surly teenage boy.")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "When I pressed him on where he had developed such a liking, he mentioned you'd given many of the great works to him to read.")), null, null);
// This am_neutral step and the am_rub_brow step in the else branch use block type Default, unlike
// the No used for the other animation steps.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_neutral")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
// Only this line in the true branch sets both the second and third DialogueAction arguments; the
// other five lines pass null for both.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_1, allocated_108, "I thought, goodness, this Ophelia woman sounds like quite the scholar!")), null, null);
} else {
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_rub_brow")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, allocated_22, "And yet I feel as if my time at Hamlet's side is soon to come to a close.")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, "He will always be one of my closest friends. But maybe some distance from him would do us both good.")), null, null);
}
// Sits after the if/else, like the restores in Invoke_hamlet_horatio, so both branches return
// Ophelia and Horatio to their saved state.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("horatio"), true, true), null, null);
}
/// <summary>
/// Gertrude's scene has no branch: one question from Ophelia and four lines from Gertrude, with nod
/// and hands-on-hips animations between them.
/// </summary>
public void Invoke_gertrude_horatio() {
this.assertLogic(1147);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("gertrude")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("gertrude")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.CharacterId("ophelia")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("gertrude")), null, null);
// The pre-dialogue assertLogic number here differs from the ones used in both the Hamlet and the
// Horatio scenes.
this.assertLogic(1009);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_42, "My lady, what do you know of Hamlet and Horatio's friendship?")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
// Gertrude's first reply is her only line with a non-null third DialogueAction argument; her later
// lines pass null for both optional slots.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, allocated_728, "Quite a lot! My husband was rather fond of Horatio when Horatio served as a soldier, and he first introduced the two boys.")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "I never got to know Horatio properly until he came here to Elsinore recently. It's rather a shame.")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "But, you know, before they went to Wittenberg, the two of them didn't get along very well at all. It's wonderful to see things have changed.")), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("gertrude"), new Elsinore.Game.AnimParamId("am_nod")), null, null);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", null, null, "After all, my son has often had a number of hangers-on, but very few true friends of the heart.")), null, null);
// Closes with the same restore order and flags as the other methods: Ophelia first with false,
// then Gertrude with true.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("gertrude"), true, true), null, null);
}
}
