public partial class PerfectDayDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
/// <summary>
/// Builds one conversation scene between ophelia and polonius by calling addStage and addDialogue
/// in source order, so the order of the statements below is the order in which the actions are
/// handed over, and moving a line moves that action within the scene. There is no branch or return,
/// so every call runs on each invocation.
/// </summary>
public void Invoke_polonius_real() {
// Called once before any staging and again just before the first line of dialogue, each time with
// its own constant. The laertes and brit scenes follow the same two-call pattern with different
// constants.
this.assertLogic(116);
// Each _stageApi method runs right away while this method runs, because C# evaluates arguments
// before the call; addStage only receives the value it returns. Both characters are saved here,
// before the camera, look-at and walk-in calls that follow. The last two arguments of every
// addStage and addDialogue call in this file are left at default.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("polonius")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), default, default);
// The camera and look-at calls use block type No, while the two saves and the walk-in use Default.
// The block type is the only way these addStage calls differ apart from the stage action passed.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("polonius")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.CharacterId("ophelia")), default, default);
// ophelia is the character moved, with polonius as the target. The laertes and brit scenes repeat
// this step, with ophelia always walking to the other character.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("polonius")), default, default);
this.assertLogic(93);
// DialogueAction takes the speaker as a plain string, while stage calls wrap the same names in
// CharacterId. Its second and third arguments are either default or one of the allocated_ fields.
// These fields are reused across scenes, so changing one affects every line that passes it.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_44, "Father, can I ask something of you?")), default, default);
// Animations are queued right before the line they go with, here ophelia's question, and are named
// by AnimParamId strings.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "Has... Hamlet been acting strangely lately?")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_think")), default, default);
// Passes allocated_4 and allocated_2 together. allocated_4 also appears as the second argument of
// ophelia's bracketed line later in this scene and of laertes' "What?".
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_4, allocated_2, "Strangely?")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_neutral")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", default, default, "Why, if anything, he's twice the boy he was last summer.")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), default, default);
// Consecutive lines by the same speaker are separate addDialogue calls. Of these three, only the
// first has a non-default second argument and only the last has a non-default third.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_0, default, "He came from Wittenberg to see his father before the elder Hamlet passed of plague.")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", default, default, "That's the sort of gesture I wouldn't have expected the wanton boy of a year ago to undertake.")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", default, allocated_45, "But of course, I'm certain the grief will eventually wear on him in its own time.")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("polonius"), new Elsinore.Game.AnimParamId("am_stand")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("polonius", allocated_3, default, "Still—he seems happy.")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_46, "I see. Thank you, Father.")), default, default);
// The parentheses are part of the text. Nothing in the call marks these lines differently from
// spoken ones.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_4, default, "(So Father has no memory of Hamlet behaving oddly...)")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, default, "(Does that mean Hamlet never met his father's ghost in this world?)")), default, default);
// The restores run in the reverse order of the saves, ophelia first. They differ only in the third
// argument, which is false for ophelia and true for the partner, and in block type, which is No
// here and Default for the closing call.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), default, default);
// This is the last action of the scene and the only restore with true as its third argument. The
// laertes and brit scenes end the same way.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("polonius"), true, true), default, default);
}
/// <summary>
/// Same layout as the polonius scene with laertes as partner. Both characters are saved, then come
/// the focus, look-at and walk-in, then dialogue with animations, and both are restored in reverse
/// order.
/// </summary>
public void Invoke_laertes_real() {
// Has its own pair of assertLogic constants, the first before staging and the second before
// dialogue, as in the other scenes.
this.assertLogic(113);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("laertes")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("laertes")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.CharacterId("ophelia")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("laertes")), default, default);
this.assertLogic(89);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_47, "Laertes. Wait a moment.")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "Can you tell me what's happening to Denmark at the moment?")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_rub_brow")), default, default);
// Unlike polonius' first reply, this line pairs allocated_4 with allocated_48. It is preceded by
// the am_rub_brow animation.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_4, allocated_48, "What?")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "Is it true Norway asked for safe passage through Danish lands?")), default, default);
// One of only two Play calls in this file with block type Default instead of No. The other is
// brit's am_hands_on_hips.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_neutral")), default, default);
// allocated_37 appears here, in two more laertes lines, and in several Enviro grave methods, so it
// is shared well beyond this scene.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_37, allocated_12, "You're so strange sometimes, sister.")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_shrug")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_37, default, "Come on. There's supper in the Hall.")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("laertes"), new Elsinore.Game.AnimParamId("am_fold_arms")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, default, "And besides, I think Norway's rather too busy with their own civil war at the moment.")), default, default);
// Carries non-default values in both optional arguments, allocated_3 and allocated_5.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_3, allocated_5, "I don't believe we've had any affairs with that country since King Hamlet fought King Fortinbras years ago.")), default, default);
// The <i> tags are literal characters in the string and are passed to DialogueAction unchanged.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("laertes", allocated_37, default, "Whatever made you think of <i>Norway</i>, of all places?")), default, default);
// Ophelia's reaction line passes allocated_40 in the third argument. It is the only use of that
// field in this file.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_40, "(Odd...)")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, default, "Ah, never mind it. It was nothing.")), default, default);
// Restore order, arguments and block types match the polonius scene exactly; only the partner id
// changes.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("laertes"), true, true), default, default);
}
/// <summary>
/// The shortest of the three conversations. It has the same setup and teardown as the polonius and
/// laertes scenes, with two short exchanges between them.
/// </summary>
public void Invoke_brit_real() {
// The first of this scene's two assertLogic constants. The second comes after the walk-in and
// before any dialogue.
this.assertLogic(103);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("brit")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("brit")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.CharacterId("ophelia")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("brit")), default, default);
// As in the other scenes, this second check sits between the staging steps and the first
// addDialogue.
this.assertLogic(79);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_49, "Brit. Wait a moment.")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_hands_forward")), default, default);
// Each of brit's two replies comes right after an animation call. Their first lines carry an
// allocated_ value in the third argument only.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", default, allocated_50, "Can't. Too hungry.")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, allocated_34, "Is all this real?")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "What is happening right now? Am I in a dream?")), default, default);
// Uses block type Default for Play, like laertes' am_neutral, rather than the No used by the other
// animations.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Elsinore.Game.CharacterId("brit"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), default, default);
// Markup such as <i> stays inside the string, and the same kind of markup appears in several
// Enviro lines.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", default, allocated_32, "If you are, then I'm in your dream too, which begs the question: Why are you <i>so</i> obsessed with me?")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("brit", default, default, "Fortunately for you, this is real as can be—and we're missing the party.")), default, default);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), default, default);
// Closes the scene with the partner's restore, using block type Default and true as the third
// argument, as in the other two scenes.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("brit"), true, true), default, default);
}
/// <summary>
/// The Enviro_ methods differ from the conversation scenes: none calls assertLogic, addStage or
/// _stageApi, and every line is spoken by ophelia. This one adds a single line.
/// </summary>
public void Invoke_Enviro_ToGraveyard() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "I doubt they would be hanging out among the graves at this hour.")), default, default);
}
/// <summary>
/// Two consecutive lines. Both leave the second and third DialogueAction arguments at default.
/// </summary>
public void Invoke_Enviro_GuardTable() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "Here is where Bernardo reviews all his paperwork.")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "And, from the look of it, keeps anything he's confiscated from the other men.")), default, default);
}
/// <summary>
/// In each grave method, the inscription is quoted with single quotes inside the string and is
/// followed by ophelia's remark. When an allocated_ value appears, it is only on a method's last
/// line and only in the second argument.
/// </summary>
public void Invoke_Enviro_Grave_Phil() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Tobias Renwick: he never could pay his bill.'")), default, default);
// allocated_37 is the same field used in laertes' scene. Here it is attached only to the remark,
// not to the inscription.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, default, "I'd no idea we buried debtors in the castle yard.")), default, default);
}
public void Invoke_Enviro_Grave_Mark() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Edric Hollander: One foot in the heavens, he followed the stars.'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, default, "Elegant and inspiring. Lord Hollander must have been a dreamer.")), default, default);
}
public void Invoke_Enviro_Grave_Max() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Anselm Crowe: Here lies a fellow of infinite jest, of most excellent fancy.'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, default, "Alas, poor man. I knew him well.")), default, default);
}
/// <summary>
/// Has three lines instead of two, because an introductory line comes before the quoted
/// inscription.
/// </summary>
public void Invoke_Enviro_Grave_KD() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "Someone has carved a heart around the names on this one.")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Ilse and Rolf Brandvold: In death as in life, adventuring together.'")), default, default);
// allocated_0 here is the same field that polonius' and laertes' scenes pass.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, default, "It's nice to see not <i>all</i> love is fickle.")), default, default);
}
public void Invoke_Enviro_Grave_Chris() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Gideon T. Ashgrove: Urge no more words; I have no more to say.'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, default, "There's poetry in that.")), default, default);
}
/// <summary>
/// Like the Sarah, Kris and Jesse methods, both lines leave every optional DialogueAction argument
/// at default.
/// </summary>
public void Invoke_Enviro_Grave_Grace() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Wilhelmina Stroud: Well, <i>that</i> could have gone better.'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "I've asked around a bit, trying to figure out what 'that' was. But no one knows, or will tell me.")), default, default);
}
/// <summary>
/// Follows the usual two-line grave pattern, with allocated_37 on the remark only.
/// </summary>
public void Invoke_Enviro_Grave_Bryant() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Cedric Allbright: No great loss...'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, default, "Sir Allbright must have been serenely humble, then. Or dreadfully boring.")), default, default);
}
/// <summary>
/// The inscription and the remark are separate addDialogue calls; only the remark passes
/// allocated_37.
/// </summary>
public void Invoke_Enviro_Grave_Joanne() {
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Helga Vornholt: She thought she could find the cliff in the fog. Unfortunately, she mist.'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_37, default, "And <i>that's</i> why walls were built around the castle's cliff edge.")), default, default);
}
public void Invoke_Enviro_Grave_Sarah() {
// The uppercase inscription is literal text; no emphasis markup or extra argument is used for it.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Ingrid Falkmoor: HOLD MY MEAD.'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "Those were her last words. Some are ruminating on their meaning still.")), default, default);
}
public void Invoke_Enviro_Grave_Kris() {
// Both lines keep default for all optional arguments, as in the Sarah and Jesse methods.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Lenna Quist: Quisty got sick and tired of rating: Died from an overdose of grading.'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "Hmm. I've never heard of <i>that</i> device in the dungeons before.")), default, default);
}
public void Invoke_Enviro_Grave_Jesse() {
// The inscription is kept exactly as written inside the quoted string. The next call adds
// ophelia's remark on it as an ordinary line.
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'Bertram Oakhurst: PERICVLA VERITATI SAEPE CONTIGVA.'")), default, default);
this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", default, default, "'The truth is often dangerous.' Would that everyone had learned this lesson.")), default, default);
}
}
