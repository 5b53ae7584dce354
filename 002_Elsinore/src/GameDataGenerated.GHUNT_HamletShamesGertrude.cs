/*
 * Builds one branching dialogue scene as a partial method of GameDataGenerated. Stage directions
 * from _stageApi, dialogue actions and no-ops are passed to addStage, addDialogue and addNop
 * strictly in source order. holds() flags and _scriptApi's observer checks are read as the method
 * runs and decide which entries are added and which are skipped. assertLogic and incrementLogic
 * are called with fixed numeric ids between those entries. Some of these calls are unconditional,
 * some depend on which characters are observing, and some depend on whether the player is
 * attending.
 */
using Microsoft.FSharp.Core;

using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

/// <summary>
/// Runs top to bottom with no early return. Every condition is evaluated while the method runs, so
/// the same call can add different entries depending on holds() and observer state at that moment.
/// Most guarded steps fall back to addNop in their else branch. Blocks with no else branch add
/// nothing when their test fails.
/// </summary>
public void Invoke_GHUNT_HamletShamesGertrude__SC_GHUNT_HamletShamesGertrude__1 ()
{
// Each stage entry pairs a StageDirectionBlockType with a value built by _stageApi. The trailing
// comment echoes the script text, and in this method it starts with 'no' exactly when the type is
// StageDirectionBlockType.No. Keep the two matched when editing a line.
addStage (StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter (new CharacterId ("hamlet"), 1f, 1f) /* stage: 'cameraFocusCharacter(hamlet, 1)' */, null, null);
addStage (StageDirectionBlockType.Default, _stageApi.PlayMusic (new MusicStateId ("M_Cold_Calculated")) /* stage: 'playMusic(M_Cold_Calculated)' */, null, null);
addStage (StageDirectionBlockType.Default, _stageApi.Move (new CharacterId ("ophelia"), new StageMarkerId ("gh_opheliaduringduel")) /* stage: 'move(ophelia, gh_opheliaduringduel)' */, null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("claudius"), new AnimParamId ("am_enough")) /* stage: 'no play(claudius, am_enough)' */, null, null);
// DialogueAction takes a speaker id string, two allocated_ values that may each be null, and the
// displayed text. Inline <i> tags are kept as literal characters in that text.
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_2, allocated_1510, "How <i>dare</i> you.")), null, null);
addStage (StageDirectionBlockType.Default, _stageApi.Move (new CharacterId ("claudius"), new StageMarkerId ("HamletPart2")) /* stage: 'move(claudius, HamletPart2)' */, null, null);
addStage (StageDirectionBlockType.No, _stageApi.LookAt (new CharacterId ("hamlet"), new CharacterId ("claudius")) /* stage: 'no lookAt(hamlet, claudius)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_2, null, "You would tell lies like this in front of my court? In front of my wife?")), null, null);
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("claudius"), new CharacterId ("hamlet")) /* stage: 'lookAt(claudius, hamlet)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_28, allocated_262, "Draw your sword.")), null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("hamlet"), new AnimParamId ("am_theatrical_bow")) /* stage: 'no play(hamlet, am_theatrical_bow)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("hamlet", allocated_331, allocated_387, "Only if you promise it'll be a fair fight, <i>usurper.</i>")), null, null);
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("gertrude"), new CharacterId ("hamlet")) /* stage: 'lookAt(gertrude, hamlet)' */, null, null);
// When holds(allocated_1514) is false, Gertrude's stand animation and her plea are both skipped.
// Nothing is added in their place, because this block has no addNop fallback.
if (holds (allocated_1514)) {
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("gertrude"), new AnimParamId ("am_stand")) /* stage: 'no play(gertrude, am_stand)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_15, allocated_416, "No! Please—!")), null, null);
}
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("claudius"), new AnimParamId ("am_nod")) /* stage: 'play(claudius, am_nod)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_2, null, "The law of the kingdom is that treason is punishable by death, or by cutting of the tongue.")), null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("claudius"), new AnimParamId ("am_enough")) /* stage: 'no play(claudius, am_enough)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_2, null, "Naturally, I prefer to do things the old-fashioned way.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("hamlet", allocated_331, allocated_85, "That's if you win.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_13, allocated_108, "Yes. <i>If.</i>")), null, null);
// Hamlet's move and his body-turn toward Claudius are unconditional. They are added before the
// Bernardo exchange whether or not Bernardo is present.
addStage (StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot (new CharacterId ("hamlet"), new StageMarkerId ("HoratioPart2")) /* stage: 'moveNoGoalRot(hamlet, HoratioPart2)' */, null, null);
addStage (StageDirectionBlockType.Default, _stageApi.LookAtWithBody (new CharacterId ("hamlet"), new CharacterId ("claudius")) /* stage: 'lookAtWithBody(hamlet, claudius)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("hamlet", null, null, "I'll be glad to avenge Father's dignity against you then. Certainly no one else in this world has.")), null, null);
addStage (StageDirectionBlockType.Default, _stageApi.LookAtWithBody (new CharacterId ("claudius"), new CharacterId ("hamlet")) /* stage: 'lookAtWithBody(claudius, hamlet)' */, null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("claudius"), new AnimParamId ("am_en_garde")) /* stage: 'no play(claudius, am_en_garde)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", null, allocated_1511, "All right, Hamlet. En garde.")), null, null);
// The whole exchange with Bernardo sits under one observing check. If Bernardo isn't observing,
// Claudius's lines addressed to him are skipped as well, and the next entry is Claudius looking at
// Hamlet. Inside the block, Bernardo's own stage and dialogue steps are each guarded again with an
// addNop fallback. Claudius's and Hamlet's lines in the block are added whenever the outer check
// passes.
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("claudius"), new CharacterId ("bernardo")) /* stage: 'lookAt(claudius, bernardo)' */, null, null);
} else {
addNop (null, null);
}
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_28, null, "Bernardo, you'll oversee the duel.")), null, null);
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.No, _stageApi.LookAt (new CharacterId ("bernardo"), new CharacterId ("claudius")) /* stage: 'no lookAt(bernardo, claudius)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("bernardo", allocated_0, allocated_419, "(My lord, are you sure this is wise? Your <i>nephew?</i>)")), null, null);
} else {
addNop (null, null);
}
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_28, null, "I did not ask for your advice.")), null, null);
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.No, _stageApi.MoveToCharTalk (new CharacterId ("bernardo"), new CharacterId ("hamlet")) /* stage: 'no moveToCharTalk(bernardo, hamlet)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("bernardo", allocated_0, null, "Hamlet. You still have time to stand down. Recant what you said.")), null, null);
} else {
addNop (null, null);
}
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("hamlet", allocated_28, null, "This is between him and me. Leave us.")), null, null);
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("bernardo"), new CharacterId ("claudius")) /* stage: 'lookAt(bernardo, claudius)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.No, _stageApi.LookAt (new CharacterId ("bernardo"), new CharacterId ("claudius")) /* stage: 'no lookAt(bernardo, claudius)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("bernardo", allocated_0, allocated_39, "He is my friend, milord. Please.")), null, null);
} else {
addNop (null, null);
}
// Exactly one of the two Claudius lines is added, chosen by holds(allocated_567). Either way, the
// exchange goes on to the same threat that follows.
if (holds (allocated_567)) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_28, null, "He murdered my favorite advisor. He embarrassed my wife.")), null, null);
} else {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_28, null, "He's embarrassed my wife, and he's embarrassed me.")), null, null);
}
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("claudius"), new AnimParamId ("am_neutral")) /* stage: 'play(claudius, am_neutral)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_28, allocated_432, "Interfere, Bernardo, and I'll have you duel him to the death in my place.")), null, null);
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("bernardo", allocated_0, null, "...")), null, null);
} else {
addNop (null, null);
}
}
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("claudius"), new CharacterId ("hamlet")) /* stage: 'lookAt(claudius, hamlet)' */, null, null);
// Bernardo's idle reset and his move to gh_rugupright2 happen only when he is observing. When he
// isn't, no entry is added at all, because the outer check has no else branch.
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("bernardo"), new AnimParamId ("am_force_idle")) /* stage: 'no play(bernardo, am_force_idle)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.Default, _stageApi.Move (new CharacterId ("bernardo"), new StageMarkerId ("gh_rugupright2")) /* stage: 'move(bernardo, gh_rugupright2)' */, null, null);
} else {
addNop (null, null);
}
}
// Two-level gate. If the flag is set and Gertrude is observing, three entries are added: stand
// animation, her line, and the bury-head animation. If the flag is set and she isn't observing,
// Claudius speaks two lines instead. If the flag is clear, nothing is added.
if (holds (allocated_1514)) {
if (_scriptApi.IsCharacterObserving (new CharacterId ("gertrude"))) {
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("gertrude"), new AnimParamId ("am_neutral")) /* stage: 'no play(gertrude, am_neutral)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_15, allocated_1512, "How could it all... is this... really happening?")), null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("gertrude"), new AnimParamId ("am_bury_head")) /* stage: 'no play(gertrude, am_bury_head)' */, null, null);
} else {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_15, allocated_29, "If it wasn't for this sad excuse for a prince, my love would still be alive.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_28, null, "He deserves everything that is coming to him.")), null, null);
}
}
// The duel resolves without any branching. Hamlet takes his stance, the countdown lines play,
// Claudius's rage sound and stab are added, then Hamlet's force-idle and death animations follow.
// The force-idle must stay ahead of the death animation in this sequence.
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("hamlet"), new AnimParamId ("am_en_garde")) /* stage: 'play(hamlet, am_en_garde)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("hamlet", null, null, "Let's begin. I'm not afraid anymore.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", null, null, "On three.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", null, null, "One. Two.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("hamlet", allocated_28, null, "Three!")), null, null);
addStage (StageDirectionBlockType.Default, _stageApi.PlaySound2D (new SoundEventId ("VO_Claudius_Rage")) /* stage: 'playSound2D(VO_Claudius_Rage)' */, null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("claudius"), new AnimParamId ("am_stab_forward")) /* stage: 'no play(claudius, am_stab_forward)' */, null, null);
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("hamlet"), new AnimParamId ("am_force_idle")) /* stage: 'play(hamlet, am_force_idle)' */, null, null);
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("hamlet"), new AnimParamId ("am_death")) /* stage: 'play(hamlet, am_death)' */, null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("claudius"), new AnimParamId ("am_stand")) /* stage: 'no play(claudius, am_stand)' */, null, null);
// assertLogic is called between the death animation and PostCharacterDeath(hamlet). Its return
// value, if any, is not used here, and the id is a literal.
assertLogic (973);
addStage (StageDirectionBlockType.Default, _stageApi.PostCharacterDeath (new CharacterId ("hamlet")) /* stage: 'postCharacterDeath(hamlet)' */, null, null);
assertLogic (254);
assertLogic (306);
// Each of these eight observer checks is independent, so any subset can fire. For example, if only
// horatio and laertes are observing, asserts 477 and 540 run and the other six are skipped.
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
assertLogic (168);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("brit"))) {
assertLogic (216);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("guildenstern"))) {
assertLogic (373);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
assertLogic (477);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("laertes"))) {
assertLogic (540);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("polonius"))) {
assertLogic (741);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("quince"))) {
assertLogic (788);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("rosencrantz"))) {
assertLogic (850);
}
// This assert runs on every path, after the observer checks and before any reaction lines.
assertLogic (3905);
// This uses the same flag-then-observer gating as before the duel. With the flag set and Gertrude
// observing, her two cries are added and assertLogic(3929) follows them. With the flag set and
// Gertrude absent, Claudius's boast is added and no assert runs.
if (holds (allocated_1514)) {
if (_scriptApi.IsCharacterObserving (new CharacterId ("gertrude"))) {
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("gertrude"), new AnimParamId ("am_fall_to_knees")) /* stage: 'no play(gertrude, am_fall_to_knees)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_15, allocated_1309, "No!")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_0, allocated_477, "Nn-n-no...")), null, null);
assertLogic (3929);
} else {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_2, allocated_113, "My wife is avenged. He went down like a half-wit. Not even a single parry.")), null, null);
}
}
// Bernardo's startled animation and his cry are added only when he is observing. Each step is
// re-checked and falls back to addNop.
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("bernardo"), new AnimParamId ("am_startled")) /* stage: 'no play(bernardo, am_startled)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("bernardo", allocated_0, allocated_36, "Hamlet!")), null, null);
} else {
addNop (null, null);
}
}
// The music change is unconditional and comes before the aftermath branch, so both aftermaths
// start after it.
addStage (StageDirectionBlockType.Default, _stageApi.PlayMusic (new MusicStateId ("M_Nothing")) /* stage: 'playMusic(M_Nothing)' */, null, null);
// Chooses between two aftermaths. If Horatio is observing, he pleads for the body and goes to
// kneel by Hamlet. Otherwise Claudius says "It is done" and walks to gh_audienceleft, and
// Bernardo, if observing, goes to Hamlet and kneels. Claudius's move to gh_audienceleft appears in
// both branches, so it is added once on either path.
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("horatio"), new AnimParamId ("am_denial")) /* stage: 'play(horatio, am_denial)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("horatio", allocated_15, allocated_416, "Oh, my God, no—")), null, null);
} else {
addNop (null, null);
}
// Inside Horatio's branch, Gertrude's line needs both holds(allocated_1514) and Gertrude
// observing. If either is false, no entry is added.
if (holds (allocated_1514) && _scriptApi.IsCharacterObserving (new CharacterId ("gertrude"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_15, null, "I can't look. I can't—I—")), null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("horatio"), new AnimParamId ("am_neutral")) /* stage: 'play(horatio, am_neutral)' */, null, null);
} else {
addNop (null, null);
}
// Inside this branch, Claudius walks away without any condition. The entry is added between
// Horatio's idle reset and his turn to look at Claudius.
addStage (StageDirectionBlockType.No, _stageApi.Move (new CharacterId ("claudius"), new StageMarkerId ("gh_audienceleft")) /* stage: 'no move(claudius, gh_audienceleft)' */, null, null);
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("horatio"), new CharacterId ("claudius")) /* stage: 'lookAt(horatio, claudius)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("horatio", allocated_15, null, "I... please, Claudius, please let me have the body to bury.")), null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("gertrude"))) {
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("horatio", allocated_0, null, "So Her Majesty needn't see her son like this.")), null, null);
} else {
addNop (null, null);
}
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("horatio", allocated_0, null, "I beg of you.")), null, null);
} else {
addNop (null, null);
}
// Claudius's answer is unconditional within the branch. It is always added once Horatio is
// observing, between Horatio's plea and his move to Hamlet.
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_28, allocated_113, "Fine. Take it. Useless bit of decomposing flesh to me now.")), null, null);
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("horatio"), new AnimParamId ("am_force_idle")) /* stage: 'play(horatio, am_force_idle)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addStage (StageDirectionBlockType.Default, _stageApi.MoveToCharTalk (new CharacterId ("horatio"), new CharacterId ("hamlet")) /* stage: 'moveToCharTalk(horatio, hamlet)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("horatio"), new AnimParamId ("am_kneel")) /* stage: 'play(horatio, am_kneel)' */, null, null);
} else {
addNop (null, null);
}
// Horatio's requests to Bernardo are added only when Bernardo is observing, so the branch can end
// with Horatio kneeling and no further lines.
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("horatio", allocated_0, null, "Bernardo, help me with him. Please.")), null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("horatio", allocated_0, null, "Gather his sword.")), null, null);
} else {
addNop (null, null);
}
}
} else {
// This branch runs when Horatio isn't observing. Claudius's line and move are added
// unconditionally here, and only Bernardo's approach and kneel are guarded.
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", null, null, "It is done.")), null, null);
addStage (StageDirectionBlockType.No, _stageApi.Move (new CharacterId ("claudius"), new StageMarkerId ("gh_audienceleft")) /* stage: 'no move(claudius, gh_audienceleft)' */, null, null);
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.Default, _stageApi.MoveToCharTalk (new CharacterId ("bernardo"), new CharacterId ("hamlet")) /* stage: 'moveToCharTalk(bernardo, hamlet)' */, null, null);
} else {
addNop (null, null);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("bernardo"), new AnimParamId ("am_kneel")) /* stage: 'play(bernardo, am_kneel)' */, null, null);
} else {
addNop (null, null);
}
}
// Both aftermaths rejoin here. Claudius's look at Hamlet is added on every path.
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("claudius"), new CharacterId ("hamlet")) /* stage: 'lookAt(claudius, hamlet)' */, null, null);
// Gertrude's confrontation depends only on her observing, not on holds(allocated_1514). With that
// flag clear but Gertrude observing, her earlier reactions are skipped, yet this whole block still
// runs. Within it, Claudius looks at Gertrude and speaks, then she plays three stage steps, steps
// back, and speaks her final lines.
if (_scriptApi.IsCharacterObserving (new CharacterId ("gertrude"))) {
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_15, allocated_477, "My baby.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_15, null, "My only son.")), null, null);
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("claudius"), new CharacterId ("gertrude")) /* stage: 'lookAt(claudius, gertrude)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("claudius", allocated_0, allocated_263, "My love. Come here. Let me dry your tears.")), null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("gertrude"), new AnimParamId ("am_stand")) /* stage: 'no play(gertrude, am_stand)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_15, null, "...")), null, null);
addStage (StageDirectionBlockType.Default, _stageApi.Play (new CharacterId ("gertrude"), new AnimParamId ("am_stand")) /* stage: 'play(gertrude, am_stand)' */, null, null);
addStage (StageDirectionBlockType.Default, _stageApi.LookAt (new CharacterId ("gertrude"), new CharacterId ("claudius")) /* stage: 'lookAt(gertrude, claudius)' */, null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("gertrude"), new AnimParamId ("am_step_back")) /* stage: 'no play(gertrude, am_step_back)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_28, allocated_207, "No.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_0, null, "Don't you dare call to me. Don't even touch me.")), null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_28, null, "How dare you!")), null, null);
addStage (StageDirectionBlockType.No, _stageApi.Play (new CharacterId ("gertrude"), new AnimParamId ("am_stand")) /* stage: 'no play(gertrude, am_stand)' */, null, null);
addDialogue (RuntimeAction.NewDialogue (new DialogueAction ("gertrude", allocated_15, allocated_1513, "You killed him. You <i>murdered</i> our son. No—not <i>our</i> son. <i>My</i> son.")), null, null);
}
// Unconditional assert after the confrontation. It runs whether or not Gertrude was observing.
assertLogic (2774);
// IsPlayerAttending is read here and read again separately for the next block. When it is true,
// incrementLogic(538) runs before assertLogic(3717).
if (_scriptApi.IsPlayerAttending) {
incrementLogic (538);
assertLogic (3717);
}
// When the player is attending, three asserts always run, followed by per-observer asserts for
// bernardo, brit, guildenstern, horatio, laertes, polonius and rosencrantz. For example, with only
// bernardo observing, the asserts run in the order 1007, 1009, 1013, 1005.
if (_scriptApi.IsPlayerAttending) {
assertLogic (1007);
assertLogic (1009);
assertLogic (1013);
if (_scriptApi.IsCharacterObserving (new CharacterId ("bernardo"))) {
assertLogic (1005);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("brit"))) {
assertLogic (1006);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("guildenstern"))) {
assertLogic (1012);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("horatio"))) {
assertLogic (1014);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("laertes"))) {
assertLogic (1016);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("polonius"))) {
assertLogic (1019);
}
if (_scriptApi.IsCharacterObserving (new CharacterId ("rosencrantz"))) {
assertLogic (1021);
}
}
}
}
