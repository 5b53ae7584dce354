/*
 * Builds scene scripts as methods on a partial interpreter class. Each method queues stage
 * commands and dialogue lines in call order through addStage and addDialogue, then updates
 * numbered logic entries through assertLogic, retractLogic and incrementLogic. Stage commands come
 * from the _stageApi field, and world queries and event resets come from the _scriptApi field.
 * Several handlers touch certain entries only when IsPlayerAttending is true, and three handlers
 * pass their own event id back to ResetEventToScheduled. The rest are short timed fillers, one
 * walking route and a party section reset.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
public partial class TutorialDataGenerated : GeneratedInterpreterBase<IScriptApi,IStageDirectionApi>
{

/// <summary>
/// Queues the opening scene in strict call order, so swapping any two calls swaps what plays. Each
/// dialogue line carries a speaker id string, two optional values that are either null or one of
/// the allocated_ fields, and the text. The two trailing nulls on every add call are passed
/// unchanged throughout.
/// </summary>
public void Invoke_StartingThingy__StartingThingy ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(1F),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.MoveToCharTalk(new CharacterId("polonius"),new CharacterId("ophelia")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",null,allocated_64,"Ophelia! There you are, love.")),null,null);
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(2F),null,null);

 // Every delay, fade and teleport in this method uses StageDirectionBlockType.Default. Most
 // animation plays and look commands use No, usually sitting directly before a dialogue line or
 // another stage command, so keep that pairing when inserting steps.
 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_rub_brow")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",null,null,"And, as usual, doesn't even give me so much as a 'Hello, Father.'")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_flip_page")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_16,"Hello, Father.")),null,null);
 
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",null,null,"That's better. And what are you doing all the way out here?")),null,null);
 
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"I wanted to be alone a while. It's quiet here.")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_neutral")),null,null);
 // allocated_14 is passed as the second argument on lines for both speakers, so it is shared
 // across lines rather than owned by one.
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_14,allocated_29,"Avoiding me, more like. Well, I've a small favor to ask of you.")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")),null,null);
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(3.5F),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_stand")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("polonius")),null,null);

 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_fold_arms")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",null,null,"Your brother's in the throne room, visiting the King about his voyage. But His Majesty tends to run overlong...")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",null,null,"Won't you fetch Laertes for me? Tell him he's tardy. As usual, his trunks are sitting in his chambers, open and empty.")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_14,null,"At this rate, he'll go to Paris with nothing but the clothes on his back!")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shrug")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_8,allocated_78,"That would come as no surprise to either of us.")),null,null);
 
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",null,null,"Of course not.")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_shake_head")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",null,allocated_26,"Much as I try, I cannot help but think of how terribly I'll miss him.")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_0,null,"And with all that's going on here in Denmark... war brewing, and such...")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_0,null,"I think my hair has gotten a little whiter even as we stand here. The nerves are taking quite a toll on me.")),null,null);

 addStage(StageDirectionBlockType.No,this._stageApi.LookAtWithBody(new CharacterId("ophelia"),new CharacterId("polonius")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_8,allocated_70,"Father, go and have a stroll. Breathe. I'll fetch Laertes.")),null,null);
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_neutral")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_14,allocated_65,"This is why you're my favorite daughter.")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shake_head")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_14,allocated_17,"<i>Only</i> daughter.")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.Play(new CharacterId("polonius"),new AnimParamId("am_bow")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius",allocated_14,null,"And that as well!")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.ExitWalk(new CharacterId("polonius"),new RoomId("grounds")),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(2F),null,null);

 addStage(StageDirectionBlockType.No,this._stageApi.Move(new CharacterId("ophelia"),new RoomId("grounds")),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(1F),null,null);

 // The teleport to NearGate2, a delay of 2 and the look toward OpheliaEnd are all queued between
 // FadeTo black and FadeFrom black, so the repositioning falls inside the faded span; moving them
 // outside the pair changes that.
 addStage(StageDirectionBlockType.Default,this._stageApi.FadeTo(FadeColor.Black,0.5F),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Teleport(new CharacterId("ophelia"),new StageMarkerId("NearGate2")),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(2F),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.LookAtMarker(new CharacterId("ophelia"),new StageMarkerId("OpheliaEnd")),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.FadeFrom(FadeColor.Black,1F),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(1F),null,null);

 // Entry 168 is asserted only when IsPlayerAttending reads true here, while the run of entries
 // after the journal step is asserted in both cases.
 if(this._scriptApi.IsPlayerAttending)
 {
assertLogic(168);
 }

 addStage(StageDirectionBlockType.Default,this._stageApi.TutorializeJournal(),null,null);

 // Fourteen entries are asserted unconditionally, in this fixed order, after the journal tutorial
 // step is queued.
 assertLogic(191);
 assertLogic(187);
 
 
 assertLogic(183);
 
 
 assertLogic(186);
 
 
 assertLogic(189);
 assertLogic(190);
 assertLogic(180);
 assertLogic(193);
 assertLogic(182);
 assertLogic(179);
 assertLogic(178);
 assertLogic(181);
 assertLogic(185);
 assertLogic(188);
 
 
 // Queues the laertes_lights_on environment, and 157 and 158 are then asserted on every run of
 // this scene.
 addStage(StageDirectionBlockType.Default,this._stageApi.EnableEnvironment(new EnvironmentId("laertes_lights_on")),null,null);
 assertLogic(157);
 assertLogic(158);
 // IsPlayerAttending is read twice in separate blocks; when true, incrementLogic(20) runs before
 // assertLogic(176), and assertLogic(46) follows in the next block.
 if(this._scriptApi.IsPlayerAttending)
 {
incrementLogic(20);
assertLogic(176);
 }
 if(this._scriptApi.IsPlayerAttending)
 {
assertLogic(46);
 }
 }

/// <summary>
/// Plays two lines, a look at the guard door marker and a run back to CourtyardSouth_default1, then
/// passes the same Ophelia_GoneToFar id this method handles to ResetEventToScheduled. 151 and 152
/// are asserted either way; only with an attending player is counter 17 incremented and 173
/// asserted.
/// </summary>
public void Invoke_Ophelia_GoneToFar__Ophelia_GoneToFar ()
 {
 
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"Nothing but the walls and the chapel this way.")),null,null);
 
 addStage(StageDirectionBlockType.No,this._stageApi.LookAtMarker(new CharacterId("ophelia"),new StageMarkerId("CourtyardSouth_guarddoor")),null,null);
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"Father said Laertes was meeting with the King, did he not? He wouldn't be back there.")),null,null);
 
 addStage(StageDirectionBlockType.Default,this._stageApi.MoveRun(new CharacterId("ophelia"),new StageMarkerId("CourtyardSouth_default1")),null,null);
 this._scriptApi.ResetEventToScheduled(new HEventId("Ophelia_GoneToFar"));
 
 
 
 assertLogic(151);
 assertLogic(152);
 if(this._scriptApi.IsPlayerAttending)
 {
incrementLogic(17);
assertLogic(173);
 }
 }

/// <summary>
/// Same shape as the Ophelia_GoneToFar handler with its own marker and numbers: resets
/// Ophelia_GoneToFar2, asserts 153 and 154, and only with an attending player increments 18 and
/// asserts 174.
/// </summary>
public void Invoke_Ophelia_GoneToFar2__Ophelia_GoneToFar2 ()
 {
 
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"No one is on the walls right now. I should look somewhere else.")),null,null);
 
 addStage(StageDirectionBlockType.Default,this._stageApi.MoveRun(new CharacterId("ophelia"),new StageMarkerId("CourtyardSouth_fromwalls")),null,null);
 this._scriptApi.ResetEventToScheduled(new HEventId("Ophelia_GoneToFar2"));
 
 
 
 assertLogic(153);
 assertLogic(154);
 if(this._scriptApi.IsPlayerAttending)
 {
incrementLogic(18);
assertLogic(174);
 }
 }

/// <summary>
/// Same shape again: resets Ophelia_UpStairs after the run to CourtyardSouth_crowd10, asserts 155
/// and 156, and only with an attending player increments 19 and asserts 175. The counters across
/// these three handlers and the opening scene run 17, 18, 19 and 20.
/// </summary>
public void Invoke_Ophelia_UpStairs__Ophelia_UpStairs ()
 {
 
 addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"The King and Queen's private chambers are up that way. Laertes won't be up there.")),null,null);
 
 addStage(StageDirectionBlockType.Default,this._stageApi.MoveRun(new CharacterId("ophelia"),new StageMarkerId("CourtyardSouth_crowd10")),null,null);
 this._scriptApi.ResetEventToScheduled(new HEventId("Ophelia_UpStairs"));
 
 
 
 assertLogic(155);
 assertLogic(156);
 if(this._scriptApi.IsPlayerAttending)
 {
incrementLogic(19);
assertLogic(175);
 }
 }

/// <summary>
/// The nine BK_Empty handlers below differ only in the asserted number; each queues a single
/// Delay(5F) and no other stage command.
/// </summary>
public void Invoke_BK_Empty__BK_SPINE_LaertesDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(128);
 }

public void Invoke_BK_Empty__BK_SPINE_HamletDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(125);
 }

public void Invoke_BK_Empty__BK_SPINE_PoloniusDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(130);
 }

public void Invoke_BK_Empty__BK_SPINE_GertrudeDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(124);
 }

public void Invoke_BK_Empty__BK_SPINE_ClaudiusDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(123);
 }

public void Invoke_BK_Empty__BK_SPINE_BernardoDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(121);
 }

public void Invoke_BK_Empty__BK_SPINE_IrmaDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(127);
 }

public void Invoke_BK_Empty__BK_SPINE_BritDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(122);
 }

public void Invoke_BK_Empty__BK_SPINE_MarcellusDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(5F),null,null);
 assertLogic(129);
 }

/// <summary>
/// Queues the walking route in order: move to HoratioStart, wait 45, move to
/// CourtyardSouth_fountain, wait 45, then a second move to the same fountain marker before 126 is
/// asserted.
/// </summary>
public void Invoke_BK_StartMove__BK_SPINE_HoratioDefault ()
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Move(new CharacterId("horatio"),new StageMarkerId("HoratioStart")),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(45F),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Move(new CharacterId("horatio"),new StageMarkerId("CourtyardSouth_fountain")),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Delay(45F),null,null);

 addStage(StageDirectionBlockType.Default,this._stageApi.Move(new CharacterId("horatio"),new StageMarkerId("CourtyardSouth_fountain")),null,null);
 assertLogic(126);
 }

/// <summary>
/// Queues exactly one entry whichever branch runs: an am_rub_brow play for claudius when
/// IsCharacterObserving is true for him, otherwise an addNop entry.
/// </summary>
public void Invoke_party__party__0 ()
 {
 if(this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
 {
 
 addStage(StageDirectionBlockType.Default,this._stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_rub_brow")),null,null);
 }
 else
 {
addNop(null,null);
 }
 // Each of the four party sections is reset and then its matching entry retracted, 163 to 166 in
 // section order, and 162 is asserted only after all four pairs.
 _scriptApi.ResetEventToScheduledP(new PEventId("party$section1"));
 retractLogic(163);
 _scriptApi.ResetEventToScheduledP(new PEventId("party$section2"));
 retractLogic(164);
 _scriptApi.ResetEventToScheduledP(new PEventId("party$section3"));
 retractLogic(165);
 _scriptApi.ResetEventToScheduledP(new PEventId("party$section4"));
 retractLogic(166);
 assertLogic(162);
}
}
