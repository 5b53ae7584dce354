/*
 * Builds scripted scenes as methods of a partial interpreter class: three conversations in which
 * ophelia talks with hamlet, horatio or irma, then a run of one-line-or-two remarks ophelia makes
 * about places and objects. Each method builds its result by calling addStage with a block type
 * and a direction obtained from _stageApi, and addDialogue with a RuntimeAction wrapping a
 * DialogueAction; nothing here carries ordering beyond the sequence of calls. The three
 * conversations share one shape: assertLogic, save both characters' pre-scene state, frame and
 * approach, exchange lines, then restore both states. Among the environment methods, one chooses
 * between two lines with _scriptApi.FlipCoin.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;

public partial class TutorialDataGenerated:GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
/// <summary>
/// Hamlet's version of the conversation, and the only one with animations and with more than one
/// assertLogic call after the dialogue.
/// </summary>
public void Invoke_hamlet_HamletIsStaying() {
// Each conversation method opens with an assertLogic call before any state is saved, with a
// different number in each (59, 61, 63).
assertLogic(59);
// Saves go hamlet first, then ophelia, while the restores at the end go ophelia first, then
// hamlet, the reverse of the save order; keep the pairs matched when adding or removing a
// character.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("hamlet")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
// The camera and LookAt calls pass StageDirectionBlockType.No, while the saves, MoveToCharTalk and
// the final hamlet restore pass Default; only the value handed to addStage changes between them.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("hamlet")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
// Same pair as the LookAt above but reversed: ophelia is the one moved, toward hamlet.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("hamlet")));
// This second assertLogic sits between the approach and the first spoken line, in all three
// conversation methods.
assertLogic(39);
// Stage calls identify characters with CharacterId, but DialogueAction takes the speaker as a
// plain string; its second and third arguments are null unless an allocated_ field is passed, here
// allocated_26 in the third slot.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_26, "So. You're stuck here?")));
// Two animations are added back to back, with no dialogue between them, on the same character.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_36, "Yes.")));
// Consecutive lines by one speaker are each a separate DialogueAction, and the follow-up lines
// here pass null in both optional slots.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "While your brother's gallivanting around Paris, I shall be thinking of him fondly from my seat on the chamberpot.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Elsinore Castle becomes more oppressive each day.")));
// Text may carry inline <i> tags; this code passes them inside the string unchanged.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_26, "It must be so <i>terribly</i> oppressive, being Prince.")));
// Added after ophelia's line and before hamlet's reply, so it follows the earlier nod and
// fold-arms calls.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "If I didn't know you well enough to tell otherwise, I'd think you were being kind.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are still good things about Denmark, Hamlet.")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
// Only this hamlet line and two of ophelia's pass allocated_26; the rest of the scene's lines pass
// null there.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_26, "My father <i>was</i> one. You were the other. Now both are gone.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hmph.")));
// Two assertLogic calls run back to back, 224 then 221, after the last line and before any state
// is restored.
assertLogic(224);
assertLogic(221);
// Ophelia's restore passes (true, false) with block type No, the other character's passes (true,
// true) with Default; the same pairing ends all three conversations.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("hamlet"), true, true));
}

/// <summary>
/// Same template as the hamlet method with horatio in hamlet's place, different assertLogic numbers
/// and allocated_ fields, and one extra LookAt between lines.
/// </summary>
public void Invoke_horatio_HamletIsStaying() {
assertLogic(61);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")));
// The only assertLogic after the approach; unlike the hamlet method, nothing follows the dialogue
// but the restores.
assertLogic(40);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_41, "Looks like Hamlet is staying.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_15, "I'm glad, honestly. This castle wouldn't be the same without him.")));
// Turns horatio toward hamlet, a character whose state this method never saves or restores; it
// uses Default, unlike the opening LookAt, which uses No.
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("hamlet")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, null, "Though... now I need to get him to cheer up, somehow.")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true));
}

/// <summary>
/// Same template again for irma, with no staging at all between the spoken lines.
/// </summary>
public void Invoke_irma_HamletIsStaying() {
assertLogic(63);
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")));
assertLogic(41);
// Ophelia's opening line passes allocated_41, the same field her opening line in the horatio
// method uses.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_41, "Hamlet is staying in Denmark.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_45, "Humph! And the cloud over the castle grows.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "That boy brings his soot wherever he walks. I wish he were gone.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, null, "He's done nothing but cause trouble since he was at the wet-nurse's teat!")));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true));
}

/// <summary>
/// Environment methods only call addDialogue: no assertLogic, no stage directions and no saved or
/// restored state.
/// </summary>
public void Invoke_Enviro_ToGraveyard() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I doubt they would be hanging out among the graves at this hour.")));
}

public void Invoke_Enviro_GuardTable() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Here is where Bernardo reviews all his paperwork.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "And, from the look of it, keeps anything he's confiscated from the other men.")));
}

public void Invoke_Enviro_Grave_Phil() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Oswin Harrow: he never could pay his bill.'")));
// Here the allocated_ field goes in the second slot rather than the third, which is the only slot
// filled in any environment method.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, null, "I'd no idea we buried debtors in the castle yard.")));
}

public void Invoke_Enviro_Grave_Mark() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Tobias Wren: One foot in the heavens, he followed the stars.'")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, null, "Elegant and inspiring. Lord Wren must have been a dreamer.")));
}

public void Invoke_Enviro_Grave_Max() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Edric Pell: Here lies a fellow of infinite jest, of most excellent fancy.'")));
// This group of grave methods passes allocated_0 where the previous group passed allocated_8.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Alas, poor man. I knew him well.")));
}

public void Invoke_Enviro_Grave_KD() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Someone has carved a heart around the names on this one.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Ada and Rolf Brenning: In death as in life, adventuring together.'")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "It's nice to see not <i>all</i> love is fickle.")));
}

public void Invoke_Enviro_Grave_Chris() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Roderick J. Vane: Urge no more words; I have no more to say.'")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "There's poetry in that.")));
}

public void Invoke_Enviro_Grave_Grace() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Mirabel Stowe: Well, <i>that</i> could have gone better.'")));
// Both lines leave both optional slots null, unlike the grave methods that fill the second slot on
// the reply.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I've asked around a bit, trying to figure out what 'that' was. But no one knows, or will tell me.")));
}

public void Invoke_Enviro_Grave_Bryant() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Aldous Fenn: No great loss...'")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, null, "Sir Fenn must have been serenely humble, then. Or dreadfully boring.")));
}

public void Invoke_Enviro_Grave_Joanne() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Rowena Tallis: She thought she could find the cliff in the fog. Unfortunately, she mist.'")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_8, null, "And <i>that's</i> why walls were built around the castle's cliff edge.")));
}

public void Invoke_Enviro_Grave_Sarah() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Liesel Marr: HOLD MY MEAD.'")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Those were her last words. Some are ruminating on their meaning still.")));
}

public void Invoke_Enviro_Grave_Kris() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Bertram Quill: Quill got sick and tired of rating: Died from an overdose of grading.'")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hmm. I've never heard of <i>that</i> device in the dungeons before.")));
}

public void Invoke_Enviro_Grave_Jesse() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Gideon Ashby: PERICVLA VERITATI SAEPE CONTIGVA.'")));
// The second line gives a reading of the Latin inscription; both optional slots stay null.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'The truth is often dangerous.' Would that everyone had learned this lesson.")));
}

public void Invoke_Enviro_Grave_Sunny() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Honora Blythe: R.I.P. Honora, too sweet for this world.'")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The sweet are often the flowers that sooner drop their petals.")));
}

public void Invoke_Enviro_Grave_Yorick() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Yorick's grave. He was the jester when I was young.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "He was buried in the royal graveyard at King Hamlet's request. The family was quite fond of him.")));
}

public void Invoke_Enviro_Grave_Hamlet() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "These are the royal family graves. The one in the center is Hamlet's father, King Hamlet.")));
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Some day, Hamlet, the Queen, and the King will all find rest here.")));
}

/// <summary>
/// One line only, with no reply line, as in the generic grave method below.
/// </summary>
public void Invoke_Enviro_Grave_Simona() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'Lady Isolde of Denmark.'")));
}

public void Invoke_Enviro_Grave_Generic() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The words on this tombstone have worn away with time...")));
}

public void Invoke_Enviro_ObserveDesk() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "On occasion, I like to write here. It's been a while since I had the time, though.")));
}

public void Invoke_Enviro_ObserveTable() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This is where I'd seat visitors for a chat... that is, if Father ever allowed me to <i>have</i> any.")));
}

public void Invoke_Enviro_LockedDoor_Generic() {
// FlipCoin decides which of the two lines is added, so each call adds exactly one line and
// repeated calls may differ.
if(_scriptApi.FlipCoin()){
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's locked.")));
}
else{
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That door's locked.")));
}
}

/// <summary>
/// Returns a fixed single line with no condition, unlike the generic locked-door method above.
/// </summary>
public void Invoke_Enviro_Locked_CourtyardSouth() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I ought not to leave just yet.")));
}

public void Invoke_Enviro_Locked_Guards() {
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The guards have locked up their chambers for the night.")));
}

public void Invoke_Enviro_Locked_BroRoom() {
// The text spells the brother's name as written here; it is a plain string passed straight into
// the DialogueAction.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Leartes locked the door. I guess he wants his privacy.")));
}
}
