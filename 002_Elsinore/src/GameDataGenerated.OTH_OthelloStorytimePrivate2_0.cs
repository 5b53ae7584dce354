/*
 * Builds one scene by queuing stage directions and dialogue lines on a partial interpreter class,
 * then updates numbered logic entries and one scheduled event. The single method first queues two
 * shared opening directions. It then checks one fact through holds to choose between a short
 * branch of six lines and a long branch that ends with a yes/no prompt. Every entry goes through
 * addStage or addDialogue in the order written, so moving a call moves that moment in the scene.
 * After either branch, the same tail resets a scheduled event and asserts, retracts or increments
 * logic entries, some of them only when the player is attending.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Obbevo.Scripting;
using Elsinore.Game;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

using R = Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
  
/// <summary>
/// Takes no parameters and returns nothing; all of its effect goes through this, _stageApi and
/// _scriptApi. Example trace: the fact checked at the branch holds, the player is attending and
/// claudius is not observing. The run queues the two opening directions and the short branch, then
/// asserts 3545. It resets the section event, retracts 2998, asserts 2997, increments 596, and
/// asserts 3775 and 1018. It leaves 1007 unasserted.
/// </summary>
public void Invoke_OTH_OthelloStorytimePrivate2__SC_OTH_OthelloStorytimePrivate2__0()
{        
  
// Both opening directions come before the branch, so each path starts with the music state at
// M_Nothing and othello looking at ophelia. Each addStage call passes a block type, the value
// built by a _stageApi method, a null FSharpOption<string> (None in F# terms) and a trailing null.
// Every addStage and addDialogue call in this method uses those same last two arguments.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Nothing"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// LookAt takes the looking character first and the target second. Swapping the two CharacterId
// values would turn ophelia toward othello instead.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.CharacterId("ophelia"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// holds checks the fact in allocated_2068 and picks the branch: true gives the short scene, false
// gives the long scene with the prompt. Neither branch assigns that field, and both paths fall
// through to the shared tail after the else.
if (this.holds(this.allocated_2068))
{
// In this branch the injury animation uses the Default block type. The nod a few entries on, and
// most animations in the long branch, use No.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_injured"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// Each DialogueAction takes a speaker id string, two FSharpOption<string> slots and the line text.
// A slot holds either one of the shared allocated_N fields or a null cast, which is None. This
// line and the next share allocated_0 in the first slot, but only this one fills the second.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, allocated_277, "...Lady Ophelia.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I wish nothing more than to be able to follow our plans for tonight. But—as you can see—I've received quite the wound.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, allocated_287, "Those brigands set upon my establishment earlier. Were it not for a pinch of luck, I'd be dead, I think.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// The No block type here sits between two dialogue lines. Across the scene, No marks most
// animations and quick look changes placed right before a line. Default marks most moves, music
// changes, fades and delays.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_nod"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// This line leaves the first slot as None and fills only the second, with allocated_22. The slot
// pairs differ from line to line, so copying a line means choosing both slots again.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_22, "But I should be recovered after several days rest. Perhaps... we could meet again next week?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's silent line uses allocated_15 in the first slot. The same field appears on her run of
// apologetic lines later in the long branch.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "...")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_428, "Of course, Othello. Next week.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// 3545 is asserted only when _scriptApi.IsPlayerAttending is true. Otherwise the short branch
// changes no logic entry, and control goes straight to the tail.
if (this._scriptApi.IsPlayerAttending)
{
this.assertLogic(3545);
}
}
else
{
// In the long branch, no fact or flag is checked again before the prompt, so every entry below is
// queued in full whenever holds is false.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_498, "Ah, my mysterious paramour. We meet again.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// CameraFocusMarker and the Move after it both target bar_atbar_4, so the camera focus and
// ophelia's walk share one marker. Changing one marker name without the other would split them.
// The two floats are passed as written.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusMarker((new Elsinore.Game.StageMarkerId("bar_atbar_4")), 1.4f, 0.3f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.StageMarkerId("bar_atbar_4"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// Her question uses None in the first slot and allocated_179. The same pair returns on her later
// line inviting othello to the castle.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_179, "You mentioned 'rumors' about me earlier. What did you mean by that?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// The No-type am_rub_brow animation is queued just before othello's hesitant reply, which uses
// allocated_48 and allocated_2072.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_rub_brow"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_48, allocated_2072, "Oh... I don't know that they're, er, appropriate. I misspoke. My apologies.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's am_fold_arms is queued before her line and is not reset before othello's move. Her
// next animation change, to am_neutral, comes only before her reply about her mother.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_fold_arms"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I'm old enough not to be shielded from what others think.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// MoveToCharTalk brings othello to ophelia before the music changes to M_Rose_Guitar_Recorder. The
// two No-type entries that follow reset othello to am_neutral and turn ophelia toward him before
// his next line.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.CharacterId("ophelia"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Rose_Guitar_Recorder"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_neutral"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("othello"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// This line and the two after it run without a stage entry between the second and third. Only the
// nod sits between the first and second.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_2067, "W-well, the few who have been within the castle walls claim you're the loveliest woman in Claudius's court.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_nod"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "And I must say, I'm inclined to agree.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "There are also rumors of a... less savory nature. About your mother's origins, and her marriage to your father.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's animation is reset to am_neutral just before she answers the rumor, with allocated_0
// and allocated_1584 in her slots.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_neutral"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_1584, "My mother was a servant. That's not a rumor. That's the truth.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// othello's am_think is queued before his question, and ophelia's am_shrug before her answer. Each
// animation goes to the character who speaks next.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_think"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, allocated_2073, "Is it true, then, that her mother—your grandmother—was a slave?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_shrug"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I don't know. My father won't speak of where she came from. A-and... I've been told never to speak of it, either.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// Two consecutive othello lines are split only by a No-type nod. The am_neutral and am_think
// entries after them reset him and move ophelia into her reaction.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "You have the look of a proud Aethiopian about you.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_nod"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "Were it not for your green eyes, I'd think you could be related to Empress Eleni herself.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_neutral"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_think"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "Surely you aren't saying... there's more than one empress?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// am_big_laugh is queued before the longest othello line in this exchange, which carries
// allocated_1 and allocated_2074.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_big_laugh"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, allocated_2074, "Of course! Surely you don't think Denmark is the whole of the world? The Romans don't own everything! Haven't you been elsewhere?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia gets two animations in a row, am_shake_head then am_neutral, both queued before her
// line. They play in that order before she speaks.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_shake_head"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_neutral"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "...No. Until now, I'd never even left Elsinore, except to summer in Copenhagen as a girl.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "And even then, I rode in a carriage. A small walled box leading to a larger walled box.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// othello's am_fold_arms comes before his questions, and ophelia's am_shake_head before her
// denial. This keeps the pattern of animating the next speaker.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_fold_arms"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "God above. I'd no idea. How, then, do you live in the castle? Are you not lonely?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_shake_head"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "No, of course not. I've got my father. And my brother, Laertes.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// His short question fills only the second slot, with allocated_256. The pause that follows is
// built from stage entries rather than dialogue.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_256, "And your friends?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// Two Delay(1.0f) entries surround ophelia's turn toward the bar_atbar_1 marker, so her look away
// sits between two pauses before her one-word reply.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.StageMarkerId("bar_atbar_1"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1.0f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_191, "Ah.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_shrug"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I'm afraid I don't have many of those.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// Four ophelia lines run back to back with None in both slots. Her am_shrug is the only stage
// entry before the first of them.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I grew up playing with my brother, the Guard Captain Bernardo and the Prince. Most people in court were... unkind to my brother and me.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "We looked odd and they made sure we knew it. I know there are worse rumors about me floating around.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "So I've... never known anyone my own age, not really. I much prefer the company of books. If a book hurts or disappoints me, I can simply close it.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// A Default LookAt turns ophelia back to othello after her earlier LookAtMarker toward
// bar_atbar_1. A No-type shrug then leads into her question.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("othello"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_shrug"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "What is it like living here, in Castle Town?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_neutral"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// Music drops to M_Nothing after this line. Two Delay(2.0f) entries surround othello's look toward
// bar_neardoor and his shrug, and M_DrawnOut starts only after the next line.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_637, "Ha! I've only lived here two years. No, Ophelia—I am Somali, and was sold into slavery as a child.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Nothing"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2.0f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.StageMarkerId("bar_neardoor"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_shrug"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2.0f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_429, "I lived a slave for nearly fifteen years.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// M_DrawnOut stays set through his account and is replaced by M_Nothing only after the last line
// of the account.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_DrawnOut"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I can scarcely remember the village I grew up in, but it was many distant worlds away from anything I see around me now.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// This and the following lines of the account use allocated_0 in the first slot and None in the
// second. The one exception is the line addressed to ophelia by name, which uses allocated_2 and
// allocated_17.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "When I was captured, I know not where my parents went—I never saw either of them again.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_rub_brow"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I recall our captors put us into the dark hold of a ship, hundreds of us chained so close together that we could scarcely move an inch.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "This, for weeks, in sweltering heat and through rolling waves a hundred feet high. We cried and prayed in our moving coffin.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "The woman next to me screamed for the first week, then died the next. I know not of what. Her corpse began to stink and swell and rot beside me.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// A Default LookAt and a No-type am_shake_head are queued together so that othello faces ophelia
// before the one line of his account spoken to her by name.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.CharacterId("ophelia"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_shake_head"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_2, allocated_17, "Ophelia, if there is a hell, it is in the hold of that ship.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I... was given over to my master's house in Constantinople, sold at market with all the other young men.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I was made to convert to Islam, though as a child, I had scarcely had time to know my village's pagan gods.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "And I learned to fight. I kept my master's gates and watched over his family as they slept.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "When I grew older, I saw my opportunity to bring my master great glory as a recruit in the sultan's army of slaves. My master permitted me to leave his household and serve him there.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "...As I trained and fought for the sultan, I watched the Ottomans expand their empire ever westward, and roll through the white-faced men like lightning.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I saw the magnificence of the world unfold before me, and I learned there was an Elsewhere. There were other places to be seen.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "When the opportunity came, I slipped my bonds of war and fled on foot to the west, where I have meandered ever since.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// After the account, the music returns to M_Nothing and a Delay(2.0f) passes. MoveToCharStab then
// brings ophelia to othello, and a No-type LookAt turns othello toward her for her response.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Nothing"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2.0f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("othello"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.CharacterId("ophelia"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's four lines in a row use allocated_15 in the first slot. Only the first of them fills
// the second slot, with allocated_1301. A single am_shrug is queued after that first line.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, allocated_1301, "Othello, I... don't... know what to say. I'm so sorry.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_shrug"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I cannot even imagine.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "All I've ever known is... well... comfort. This.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "You've endured so much. I could never have survived that.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// othello's reply spans three lines with different first slots: None, allocated_2 and allocated_0.
// Only the first line fills the second slot, with allocated_47.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_47, "Don't say that. The world is full of cruelty and ugliness and gold for the taking, Ophelia.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_2, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "You and I alike both understand how cruel some can be.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "But you're correct that likewise, I find your upbringing so strange, I don't know that I can imagine it. In the same way it is hard for you to know the inside of that darkened ship.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// This am_fold_arms uses Default rather than No and comes before the invitation. am_startled is
// queued for othello before his one-word answer.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_fold_arms"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_179, "Well, come see me, then. Come see the castle.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_startled"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_48, allocated_2075, "What?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "Why don't I show you the way I live? After all, I've seen your inn, and I've heard your stories.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// A Delay(2.0f) and othello's am_rub_brow sit between ophelia's invitation and his hesitant
// answer. His line uses allocated_48, as his earlier hesitant reply did.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(2.0f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_rub_brow"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_48, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "...I don't know that I'd be welcome at the palace. Not among lily-faced, blue-blooded Danes.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's two lines answer his worry, with a No-type nod between them and None in every slot.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "Then don't come to the palace. Let me show you the gardens, the grounds, the places I love to roam and read.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_nod"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "You'll be safe if you accompany me. I promise it. It's the least I can do.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// othello is reset to am_neutral with Default, then nods with No, before he agrees. This is his
// last line before the scene changes place.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_neutral"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_nod"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "I-if that's what you wish, then so be it.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// The fade to black (0.5f) is queued before the two Teleport entries, and the fade back (2.0f)
// after them. Both jumps, to LookAtWater4 and LookAtWater3, therefore lie between the fade-out and
// the fade-in in queue order. The fade-out value is a quarter of the fade-in value.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.StageMarkerId("LookAtWater4"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.StageMarkerId("LookAtWater3"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("othello"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// LookAtMarker is called here with a RoomId rather than a StageMarkerId. The same look is queued
// again after the fade-in and the music entry.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.RoomId("grounds"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 2.0f), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// Sets the music to M_Nothing, the same state queued before the fade. It changes to
// M_Rose_Music_Box a few entries on, just before ophelia's reply.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Nothing"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarker((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.RoomId("grounds"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, allocated_2076, "I can hardly understand what I'm seeing. The gate I passed through... it was enormous!")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// Unlike the other look directions here, this one uses LookAtMarkerWithBody toward ongrass2. A
// plain LookAt turns othello back to ophelia before his question to her.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.StageMarkerId("ongrass2"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "A-and the greenery, so maintained, and these trees, foreign and full-bloomed...")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.CharacterId("ophelia"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_48, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "Ophelia, how do you live here and not walk about with your mouth agape?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// The music changes to M_Rose_Music_Box between othello's question and ophelia's shrug. It then
// stays set until the M_Nothing entry just before the prompt.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Rose_Music_Box"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_shrug"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's two lines use allocated_13 then allocated_1 in the first slot. Only the first fills
// the second slot, with allocated_108, which othello's pond line also uses.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_13, allocated_108, "It's all familiar to me. To me, this seems as plain and ordinary as anything else in my life.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "Anything becomes far less compelling when one sees it each morning.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// MoveNoGoalRot takes othello to WaterFront and later to InWater_2. Each move is followed by look
// entries that turn the two characters toward each other.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.StageMarkerId("WaterFront"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("othello"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, allocated_108, "That pond... look at it. It's the perfect size for swimming!")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "And I'd expect it's just the right temperature for a summer night.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.StageMarkerId("InWater_2"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.CharacterId("ophelia"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("othello"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// am_theatrical_bow is queued after both LookAt entries, so the bow follows the two characters
// facing each other and comes before his invitation.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.AnimParamId("am_theatrical_bow"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "Ahh... excellent. Care for a swim, my dear?")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's MoveToCharTalk heads toward othello, whose last queued move was to InWater_2. Her
// am_shrug comes before her reply, which uses allocated_0 and allocated_50.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("othello"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.AnimParamId("am_shrug"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, allocated_50, "I... can't swim. I don't even think I can <i>float.</i>")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// The <i> tags in this line and in ophelia's previous one sit inside the text strings and are
// passed to DialogueAction unchanged.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_2077, "Fortunately for <i>you</i>, I can do both. Come and take my hand.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's Move goes to the Drowned marker. The LookAt pair after it turns each character toward
// the other, ophelia's with No and othello's with Default.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.StageMarkerId("Drowned"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt((new Elsinore.Game.CharacterId("ophelia")), (new Elsinore.Game.CharacterId("othello"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.LookAt((new Elsinore.Game.CharacterId("othello")), (new Elsinore.Game.CharacterId("ophelia"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "Easy, now. You can lean on me. I'll make sure you don't go under.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// ophelia's line uses allocated_48 and allocated_221. The next two othello lines share allocated_1
// in the first slot, and only the first of them fills the second slot, with allocated_782.
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_221, "My skirts—they're getting soaked. They're heavy like this.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, allocated_782, "I suppose you'll simply have to take them off, then.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.addDialogue(R.NewDialogue(new Obbevo.Scripting.DialogueAction("othello", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, "There's no one around to see, after all.")), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
// The music is set to M_Nothing and then 955 is retracted, both just before the prompt entry. The
// retract is a direct call rather than an entry passed to addStage, and nothing in this method
// reads the prompt's answer.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic((new Elsinore.Game.MusicStateId("M_Nothing"))), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
this.retractLogic(955);
// YesNoPrompt is keyed by an HEventId equal to the scene name without the $section1 suffix used by
// the PEventId in the tail. The question text is a literal string. This is the last entry of the
// long branch.
this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.YesNoPrompt((new Elsinore.Game.HEventId("SC_OTH_OthelloStorytimePrivate2")), "Enter a sexual relationship with Othello?"), (Microsoft.FSharp.Core.FSharpOption<System.String>)null, null);
}

// Runs after either branch. ResetEventToScheduledP receives the PEventId formed from the scene
// name plus $section1, and it is called on _scriptApi directly rather than queued through
// addStage.
_scriptApi.ResetEventToScheduledP((new Elsinore.Game.PEventId("SC_OTH_OthelloStorytimePrivate2$section1")));
// On every path, 2998 is retracted and then 2997 is asserted, whatever the attendance flag holds.
this.retractLogic(2998);
this.assertLogic(2997);
// When the player attends, 596 is incremented and 3775 is asserted. incrementLogic is the only
// counter-style call in this method; the other logic calls assert or retract.
if (this._scriptApi.IsPlayerAttending)
{
this.incrementLogic(596);
this.assertLogic(3775);
}
// A second IsPlayerAttending check guards 1018 and the claudius test. With the player absent, none
// of 596, 3775, 1018 or 1007 changes. For example, a player who attends while claudius is not
// observing gets 1018 but not 1007.
if (this._scriptApi.IsPlayerAttending)
{
this.assertLogic(1018);
// 1007 needs both conditions: the player is attending and IsCharacterObserving returns true for
// claudius.
if (_scriptApi.IsCharacterObserving((new Elsinore.Game.CharacterId("claudius"))))
{
this.assertLogic(1007);
}
}
}

}
