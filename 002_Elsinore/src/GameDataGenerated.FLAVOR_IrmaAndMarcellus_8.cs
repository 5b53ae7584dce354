 
using Microsoft.FSharp.Core;
 
using Elsinore.Game;
 
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
 
 
/// <summary>
/// Each Invoke_ method queues one scene step by step. Stage directions and dialogue are added in
/// order, and the flag and event calls at the end run right after queuing. Moving a call changes
/// where it lands in the scene.
/// </summary>
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi,IStageDirectionApi> {
 
/// <summary>
/// These option fields are passed as the second and third DialogueAction arguments. FSharp.Core
/// stores None as null, so any field still at its initial value acts as None.
/// </summary>
FSharpOption<string> allocated_600 = null;
FSharpOption<string> allocated_1832 = null;
FSharpOption<string> allocated_2103 = null;
FSharpOption<string> allocated_2104 = null;
 
/// <summary>
/// Irma tells Marcellus about Marie and Gertrude. Music drops to M_Nothing, moves to
/// M_No_Love_Guitar and returns to M_Nothing before his reply, so the cues must keep their place
/// among the lines. The logic calls at the end run after all lines are queued. 1542 is asserted
/// only while the player is attending, but 2562 is asserted on every run. IsPlayerAttending is read
/// once for each block, three times in all. If it changes between reads, only some of the attending
/// ids get set.
/// </summary>
public void Invoke_FLAVOR_IrmaAndMarcellus__SC_FLAVOR_IrmaAndMarcellus__8() { 
 
// S_CAMERA_FOCUS_CHARACTER [character_irma] 1.2 1.0
addStage(
 StageDirectionBlockType.No,
 _stageApi.CameraFocusCharacter(new CharacterId("irma"),1.2f,1.0f),
 null,
null);
// D_ marcellus "What o' yourself? Where are yer children now?"
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 null,
 allocated_651,
 "What o\' yourself? Where are yer children now?"
)), 
null,
null);
// S_MUSIC [mus_nothing]
addStage(
 StageDirectionBlockType.No,
 _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
 null,
null);
// S_LOOK_AT_OBJECT [irma] [bar_atbar_1]
addStage(
 StageDirectionBlockType.No,
 _stageApi.LookAtMarker(new CharacterId("irma"),new StageMarkerId("bar_atbar_1")),
 null,
null);
// D_ irma "..."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 null,
 null,
 "..."
)), 
null,
null);
// S_PLAY [character_irma] [am_drink]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_drink")),
 null,
null);
// S_DELAY 2.0
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Delay(2.0f),
 null,
null);
// S_PLAY [character_irma] [am_hold_stein]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_hold_stein")),
 null,
null);
// S_DELAY 2.0
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Delay(2.0f),
 null,
null);
// D_ irma "My husband died not long after I discovered I was with child. He fell under a horse cart and was trampled."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 null,
 null,
 "My husband died not long after I discovered I was with child. He fell under a horse cart and was trampled."
)), 
null,
null);
// D_ irma "But I swore to build a great family, to move forward even as I prayed for his immortal soul."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 null,
 null,
 "But I swore to build a great family, to move forward even as I prayed for his immortal soul."
)), 
null,
null);
// D_ irma "I bore my daughter. Marie."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 null,
 null,
 "I bore my daughter. Marie."
)), 
null,
null);
// S_MUSIC [mus_no_love_guitar]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.PlayMusic(new MusicStateId("M_No_Love_Guitar")),
 null,
null);
// S_LOOK_AT_CHAR [irma] [marcellus]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.LookAt(new CharacterId("irma"),new CharacterId("marcellus")),
 null,
null);
// D_ irma "She was a sickly little thing. Hardly the size of my hand when she was born. And she didn't cry."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "She was a sickly little thing. Hardly the size of my hand when she was born. And she didn\'t cry."
)), 
null,
null);
// D_ irma "I thought that made her a peaceful child. I remember marveling to the doctor—\'isn\'t she a wonder, my quiet child?\'"
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "I thought that made her a peaceful child. I remember marveling to the doctor—\'isn\'t she a wonder, my quiet child?\'"
)), 
null,
null);
// S_PLAY [character_irma] [am_shake_head]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_shake_head")),
 null,
null);
// S_DELAY 1.0
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Delay(1.0f),
 null,
null);
// D_ irma "But it was bad, the silence. It meant her lungs were weak. She made a faint rattling sound when she breathed."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "But it was bad, the silence. It meant her lungs were weak. She made a faint rattling sound when she breathed."
)), 
null,
null);
// S_PLAY [character_irma] [am_hang_head]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_hang_head")),
 null,
null);
// S_DELAY 2.0
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Delay(2.0f),
 null,
null);
// D_ irma "The night Marie was born, Her Majesty Gertrude was born as well. Little Gerta, they called her."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "The night Marie was born, Her Majesty Gertrude was born as well. Little Gerta, they called her."
)), 
null,
null);
// D_ irma "Gertrude was a healthy child, but her mother made no milk. So they brought her to me."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "Gertrude was a healthy child, but her mother made no milk. So they brought her to me."
)), 
null,
null);
// D_ irma "I fed her and Marie at the same time, looking down at both their faces as I held them close."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "I fed her and Marie at the same time, looking down at both their faces as I held them close."
)), 
null,
null);
// D_ irma "Gerta cooed and smiled, and her eyes were curious, even then."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "Gerta cooed and smiled, and her eyes were curious, even then."
)), 
null,
null);
// D_ irma "But my daughter Marie—she looked at nothing. She refused my breast. She moved little."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "But my daughter Marie—she looked at nothing. She refused my breast. She moved little."
)), 
null,
null);
// D_ irma "I watched one babe wither away and the other flourish."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "I watched one babe wither away and the other flourish."
)), 
null,
null);
// S_PLAY [character_irma] [am_neutral]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_neutral")),
 null,
null);
// D_ irma "One morning, I reached for my daughter, and her tiny body was cold. I called a priest."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "One morning, I reached for my daughter, and her tiny body was cold. I called a priest."
)), 
null,
null);
// S_DELAY 2.0
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Delay(2.0f),
 null,
null);
// S_PLAY [character_irma] [am_rub_brow]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_rub_brow")),
 null,
null);
// D_ irma "They took her from me and buried her."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "They took her from me and buried her."
)), 
null,
null);
// S_PLAY [character_irma] [am_shrug]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_shrug")),
 null,
null);
// D_ irma "And I continued to feed Gerta, little Gerta, who grew larger every day."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "And I continued to feed Gerta, little Gerta, who grew larger every day."
)), 
null,
null);
// D_ irma "And now Gerta is grown and married, every bit the graceful woman I knew she would become."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_0,
 null,
 "And now Gerta is grown and married, every bit the graceful woman I knew she would become."
)), 
null,
null);
// S_PLAY [character_marcellus] [am_neutral]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_neutral")),
 null,
null);
// S_MUSIC [mus_nothing]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
 null,
null);
// S_DELAY 3.0
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Delay(3.0f),
 null,
null);
// S_PLAY [character_irma] [am_neutral]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_neutral")),
 null,
null);
// S_PLAY [character_marcellus] [am_shrug]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_shrug")),
 null,
null);
// S_PLAY [character_marcellus] [am_shake_head]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_shake_head")),
 null,
null);
// D_ marcellus "Aw, hell, Irma. I had no clue."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 allocated_0,
 allocated_600,
 "Aw, hell, Irma. I had no clue."
)), 
null,
null);
// S_DELAY 2.0
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Delay(2.0f),
 null,
null);
// S_PLAY [character_marcellus] [am_hang_head]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_hang_head")),
 null,
null);
// D_ marcellus "...Hell."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 allocated_0,
 allocated_2103,
 "...Hell."
)), 
null,
null);
// SET marcellus_visited
if (_scriptApi.IsPlayerAttending) {assertLogic(1542);};
// SET reheated3
assertLogic(2562);
// IF attending THEN...
if (_scriptApi.IsPlayerAttending){


// INCR marcellus_num_visit
incrementLogic(477);
// UNSET marcellus_listenTo_irma
assertLogic(3656);
}
// ...END IF
// IF attending THEN...
if (_scriptApi.IsPlayerAttending){


// SET state_completed_marcellusListenToIrma
assertLogic(1015);
// SET non_saturnalia_new_marcellusListenToIrma
assertLogic(1017);
// SET dia_allow_redundant_refresh
assertLogic(1018);
}
// ...END IF
 
}
/// <summary>
/// The follow-up scene at the bar with the card banter and the toast. It asserts 2553 and 2563
/// every time. Its attending blocks repeat those of scene 8: 477 is incremented and 3656, 1015,
/// 1017 and 1018 are asserted. A player who attends both scenes increments 477 twice, for a count
/// of 2.
/// </summary>
public void Invoke_FLAVOR_IrmaAndMarcellus__SC_FLAVOR_IrmaAndMarcellus__9() { 
 
// S_CAMERA_FOCUS_CHARACTER [character_irma] 1.2 1.0
addStage(
 StageDirectionBlockType.No,
 _stageApi.CameraFocusCharacter(new CharacterId("irma"),1.2f,1.0f),
 null,
null);
// S_PLAY [character_marcellus] [am_stand]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_stand")),
 null,
null);
// S_PLAY [character_irma] [am_stand]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_stand")),
 null,
null);
// D_ marcellus "Yeh know..."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 allocated_0,
 allocated_2104,
 "Yeh know..."
)), 
null,
null);
// S_MOVE_TO_CHAR_STAB [marcellus] [irma]
addStage(
 StageDirectionBlockType.No,
 _stageApi.MoveToCharStab(new CharacterId("marcellus"),new CharacterId("irma")),
 null,
null);
// D_ marcellus "If it makes yeh feel any better, you can steal all o\' my money th\'next time we play cards."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 allocated_0,
 null,
 "If it makes yeh feel any better, you can steal all o\' my money th\'next time we play cards."
)), 
null,
null);
// S_PLAY [character_irma] [am_hands_on_hips]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_hands_on_hips")),
 null,
null);
// D_ irma "Hmm. The despairing look on all of your fat, ruddy faces when I fleece you <i>does</i> bring me great comfort."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 null,
 allocated_108,
 "Hmm. The despairing look on all of your fat, ruddy faces when I fleece you <i>does</i> bring me great comfort."
)), 
null,
null);
// S_PLAY [character_marcellus] [am_hands_forward]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_hands_forward")),
 null,
null);
// D_ marcellus "Well, now, let\'s not get ahead o\' ourselves, yeh evil hag."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 allocated_1,
 null,
 "Well, now, let\'s not get ahead o\' ourselves, yeh evil hag."
)), 
null,
null);
// D_ irma "Better evil than a clod."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_1,
 allocated_1832,
 "Better evil than a clod."
)), 
null,
null);
// D_ marcellus "\'Ey, I\'m proud t\'be a clod. Bein\' smart never did anyone no good."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 allocated_1,
 allocated_322,
 "\'Ey, I\'m proud t\'be a clod. Bein\' smart never did anyone no good."
)), 
null,
null);
// S_PLAY [character_irma] [am_neutral]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_neutral")),
 null,
null);
// S_PLAY [character_irma] [am_shake_head]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_shake_head")),
 null,
null);
// S_PLAY [character_irma] [am_shrug]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_shrug")),
 null,
null);
// D_ irma "Look at us. Two drunken old fools trading insults. We both have better places to be."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_1,
 allocated_22,
 "Look at us. Two drunken old fools trading insults. We both have better places to be."
)), 
null,
null);
// S_PLAY [character_marcellus] [am_hold_stein]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_hold_stein")),
 null,
null);
// D_ marcellus "Eh. I\'d rather stay here an\' drink with you. I\'ll let Bernardo lecture me later."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 allocated_1,
 allocated_108,
 "Eh. I\'d rather stay here an\' drink with you. I\'ll let Bernardo lecture me later."
)), 
null,
null);
// S_PLAY [character_irma] [am_hold_stein]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("irma"),new AnimParamId("am_hold_stein")),
 null,
null);
// D_ irma "Then... cheers. To the old, forgotten ones."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "irma",
 allocated_1,
 null,
 "Then... cheers. To the old, forgotten ones."
)), 
null,
null);
// S_PLAY [character_marcellus] [am_nod]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_nod")),
 null,
null);
// D_ marcellus "Aye."
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "marcellus",
 allocated_1,
 null,
 "Aye."
)), 
null,
null);
// SET reheated
assertLogic(2553);
// SET marcellus_talked_irma_1
assertLogic(2563);
// IF attending THEN...
if (_scriptApi.IsPlayerAttending){


// INCR marcellus_num_visit
incrementLogic(477);
// UNSET marcellus_listenTo_irma
assertLogic(3656);
}
// ...END IF
// IF attending THEN...
if (_scriptApi.IsPlayerAttending){


// SET state_completed_marcellusListenToIrma
assertLogic(1015);
// SET non_saturnalia_new_marcellusListenToIrma
assertLogic(1017);
// SET dia_allow_redundant_refresh
assertLogic(1018);
}
// ...END IF
 
}
/// <summary>
/// This sets Othello up with the lute and rewinds the section events. Each event from section1 to
/// section6 is reset to pending, and each is paired with a retract of one logic id, 2539 to 2544 in
/// order. 2538 is asserted only after all six resets and retracts, so anything that checks 2538
/// finds the sections already rewound. Adding a section means adding both the reset and its
/// matching retract.
/// </summary>
public void Invoke_FLAVOR_HoratioAndOthello__SC_FLAVOR_HoratioAndOthello__0() { 
 
// S_PLAY [character_othello] [am_sit_stiff]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_sit_stiff")),
 null,
null);
// S_PLAY [character_othello] [am_hold_lute]
addStage(
 StageDirectionBlockType.Default,
 _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_hold_lute")),
 null,
null);
// S_PLAY [character_othello] [am_strum]
addStage(
 StageDirectionBlockType.No,
 _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_strum")),
 null,
null);
// SCHED_RESET_TO_PENDING_P SC_FLAVOR_HoratioAndOthello#section1
_scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_HoratioAndOthello$section1"));
// RETRACT othello_owned_instrument
retractLogic(2539);
// SCHED_RESET_TO_PENDING_P SC_FLAVOR_HoratioAndOthello#section2
_scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_HoratioAndOthello$section2"));
// RETRACT horatio_attend_othello
retractLogic(2540);
// SCHED_RESET_TO_PENDING_P SC_FLAVOR_HoratioAndOthello#section3
_scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_HoratioAndOthello$section3"));
// RETRACT horatio_attend_marcellus
retractLogic(2541);
// SCHED_RESET_TO_PENDING_P SC_FLAVOR_HoratioAndOthello#section4
_scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_HoratioAndOthello$section4"));
// RETRACT horatio_attend_bernardo
retractLogic(2542);
// SCHED_RESET_TO_PENDING_P SC_FLAVOR_HoratioAndOthello#section5
_scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_HoratioAndOthello$section5"));
// RETRACT horatio_attend_ghost
retractLogic(2543);
// SCHED_RESET_TO_PENDING_P SC_FLAVOR_HoratioAndOthello#section6
_scriptApi.ResetEventToScheduledP(new PEventId("SC_FLAVOR_HoratioAndOthello$section6"));
// RETRACT horatio_attend_polonius
retractLogic(2544);
// SET othello_instrument_out
assertLogic(2538);
}
/// <summary>
/// The first sung line. It asserts 2539, which scene 0 retracts, so after scene 0 runs this id
/// stays unset until this scene plays again.
/// </summary>
public void Invoke_FLAVOR_HoratioAndOthello__SC_FLAVOR_HoratioAndOthello__1() { 
 
// D_ othello "<i>My spring, my joy, my day, my beloved, my laughing rose...</i>"
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "othello",
 null,
 null,
 "<i>My spring, my joy, my day, my beloved, my laughing rose...</i>"
)), 
null,
null);
// SET horatio_attend_othello
assertLogic(2539);
}
/// <summary>
/// Horatio turns toward Othello before the second sung line is queued. It asserts 2540, which scene
/// 0 also retracts, so the same reset rule applies.
/// </summary>
public void Invoke_FLAVOR_HoratioAndOthello__SC_FLAVOR_HoratioAndOthello__2() { 
 
// S_LOOK_AT_CHAR [horatio] [othello]
addStage(
 StageDirectionBlockType.No,
 _stageApi.LookAt(new CharacterId("horatio"),new CharacterId("othello")),
 null,
null);
// D_ othello "<i>My delight, my wine, my tavern, my lamp, my light, my candle...</i>"
 
addDialogue(
 RuntimeAction.NewDialogue(
 new DialogueAction(
 "othello",
 null,
 null,
 "<i>My delight, my wine, my tavern, my lamp, my light, my candle...</i>"
)), 
null,
null);
// SET horatio_attend_marcellus
assertLogic(2540);
}
}
