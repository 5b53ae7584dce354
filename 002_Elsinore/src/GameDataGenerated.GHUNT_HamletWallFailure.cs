/*
 * Builds a scripted scene by appending stage directions and dialogue lines to a queue through
 * addStage, addDialogue and addNop, with logic calls mixed into the same sequence. Which lines are
 * queued depends on holds(...) tests on compiled conditions and on live _scriptApi queries about
 * the player and Gertrude. The first method queues the whole scene on the walls: Hamlet's plea,
 * the ghost's optional replies, Ophelia's arrival, Gertrude's optional attempt to stop him,
 * Hamlet's death and its aftermath. The second method queues the ghost's slow fade-out and two
 * more assertLogic calls. Both methods read the class's allocated_ fields, none of which is
 * assigned in this file.
 */
using System;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;
using Elsinore.Game;
using DialogueAction = Obbevo.Scripting.DialogueAction;
using StageAction = Obbevo.Scripting.StageAction;

public partial class GameDataGenerated:GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
   /// <summary>
   /// These FSharpOption&lt;String&gt; fields are passed as the third DialogueAction argument.
   /// Inherited fields such as allocated_14 fill the same slot elsewhere. The null passed in that
   /// slot on many lines is how an F# None option appears to C#.
   /// </summary>
   private FSharpOption<String> allocated_482;
   private FSharpOption<String> allocated_1291;
   private FSharpOption<String> allocated_1363;
   private FSharpOption<String> allocated_1452;
   private FSharpOption<String> allocated_1486;
   private FSharpOption<String> allocated_1566;
   private FSharpOption<String> allocated_1567;
   private FSharpOption<String> allocated_1568;
   /// <summary>
   /// These CompiledCnf fields are passed to holds() to choose between branches. allocated_1569
   /// picks Ophelia's opening line, allocated_1570 decides whether Hamlet names Claudius to
   /// Gertrude, and allocated_1571 decides whether Ophelia talks with the ghost after the death.
   /// </summary>
   private CompiledCnf allocated_1569;
   private CompiledCnf allocated_1570;
   private CompiledCnf allocated_1571;
   /// <summary>
   /// Queues the main scene strictly in source order, so moving a call moves its action in
   /// playback. Branches on allocated_1545 decide whether the ghost appears and answers. The
   /// ghost's fade-in, its lines at 46 and 56, and its closing exchange are all tied to that same
   /// test, so those pieces appear together or not at all.
   /// </summary>
   public void Invoke_GHUNT_HamletWallFailure__SC_GHUNT_HamletWallFailure__1()
   {
     addStage(StageDirectionBlockType.Default,_stageApi.CameraFocusCharacter(new CharacterId((String)"hamlet"),(Single)3.0f,(Single)1.0f),null,null);
     addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_0,null,(String)"Show yourself. I know you're listening.")),null,null);
     // When allocated_1545 holds, the ghost is teleported to the walls1 marker, turned toward
     // Hamlet and faded in before it speaks. The short 0.1 delay comes between the LookAt and the
     // fade-in.
     if(holds(allocated_1545))
     {
       addStage(StageDirectionBlockType.Default,_stageApi.Teleport(new CharacterId((String)"ghost"),new StageMarkerId((String)"walls1")),null,null);
       addStage(StageDirectionBlockType.Default,_stageApi.LookAt(new CharacterId((String)"ghost"),new CharacterId((String)"hamlet")),null,null);
       addStage(StageDirectionBlockType.Default,_stageApi.Delay((Single)0.1f),null,null);
       addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId((String)"ghost"),new AnimParamId((String)"am_gh_fade_in_slow")),null,null);
       addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"ghost"),new AnimParamId((String)"am_fold_arms")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,allocated_482,(String)"<i>My brother lives.</i>")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,null,(String)"<i>You had every chance to extinguish him.</i>")),null,null);
     }else{
       // Without the ghost, Hamlet's call at 28 is answered by his own two lines instead, and the
       // scene continues at 42 the same way in both cases.
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,null,(String)"...")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,null,(String)"Nothing.")),null,null);
     }
     addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_0,allocated_1452,(String)"I had a plan, Father. I was going to reveal him before the entire court. But it failed.")),null,null);
     addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,null,(String)"I am a failure. I look the fool.")),null,null);
     if(holds(allocated_1545))
     {
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,null,(String)"<i>My son. Remember what I told you in life: One must prevail until no other possible method remains.</i>")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,null,(String)"But—")),null,null);
     }
     // This assertLogic call is gated on the player attending at the moment the line runs. The
     // same id, 3526, is asserted again under the same condition at 221.
     if(_scriptApi.IsPlayerAttending)
     {
       assertLogic(3526);
     }
     addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,null,(String)"Father, the mantle of my life is crushing me beneath its weight. <i>I want to die.</i> I want to stop the pain so badly, Father. I'd do anything.")),null,null);
     // This third allocated_1545 branch ends both paths with a Hamlet line that reuses
     // allocated_15 and allocated_14, so only his wording differs between them.
     if(holds(allocated_1545))
     {
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,allocated_1486,(String)"<i>I know, my son.</i>")),null,null);
       addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"ghost"),new AnimParamId((String)"am_neutral")),null,null);
       addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"ghost"),new AnimParamId((String)"am_shake_head")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,null,(String)"<i>I can sense that you are in the throes of darkness.</i>")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,allocated_14,(String)"And I've disappointed you, too.")),null,null);
     }else{
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,allocated_14,(String)"I'm... I'm sorry.")),null,null);
     }
     // Ophelia is moved to Hamlet before either of her opening lines, so the move happens
     // whichever allocated_1569 branch is chosen.
     addStage(StageDirectionBlockType.No,_stageApi.MoveToCharTalk(new CharacterId((String)"ophelia"),new CharacterId((String)"hamlet")),null,null);
     if(holds(allocated_1569))
     {
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_15,allocated_1363,(String)"Hamlet. What are you doing up here?")),null,null);
       addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"ophelia"),new AnimParamId((String)"am_shrug")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_15,null,(String)"Where are the others? Does anyone else know you're up here?")),null,null);
     }else{
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_15,allocated_1566,(String)"Hamlet. I came to convince you not to give up.")),null,null);
     }
     addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,allocated_17,(String)"I failed everyone. I failed to protect my father's life <i>and</i> to avenge him of his killer.")),null,null);
     addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,null,(String)"I'm the laughingstock of everyone I've ever known and loved. Even my closest friends have turned on me.")),null,null);
     // Hamlet moves to the walls2_2 marker before the climb animation. The ghost's LookAt is
     // queued between them so it keeps facing him as he moves.
     addStage(StageDirectionBlockType.Default,_stageApi.Move(new CharacterId((String)"hamlet"),new StageMarkerId((String)"walls2_2")),null,null);
     addStage(StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId((String)"ghost"),new CharacterId((String)"hamlet")),null,null);
     addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId((String)"hamlet"),new AnimParamId((String)"am_climb_wall")),null,null);
     // The outer test decides whether the whole Gertrude interruption is queued. Inside it,
     // IsCharacterObserving is called again before every Gertrude action. When the inner test is
     // false, addNop queues a placeholder instead of the action. Hamlet's own lines at 104 and 105
     // are not wrapped, so he answers his mother whenever the outer test passed.
     if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
     {
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addStage(StageDirectionBlockType.Default,_stageApi.MoveRun(new CharacterId((String)"gertrude"),new RoomId((String)"walls")),null,null);
       }else{
         addNop(null,null);
       }
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"gertrude",allocated_0,allocated_37,(String)"Hamlet, stop!")),null,null);
       }else{
         addNop(null,null);
       }
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"gertrude"),new AnimParamId((String)"am_hands_forward")),null,null);
       }else{
         addNop(null,null);
       }
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"gertrude",allocated_0,null,(String)"Please, stop, I beg of you!")),null,null);
       }else{
         addNop(null,null);
       }
       addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"hamlet"),new AnimParamId((String)"am_rub_brow")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_126,allocated_85,(String)"Mother. Go away.")),null,null);
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"gertrude"),new AnimParamId((String)"am_shake_head")),null,null);
       }else{
         addNop(null,null);
       }
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"gertrude",allocated_15,null,(String)"Why are you doing this?")),null,null);
       }else{
         addNop(null,null);
       }
       // This branch is nested inside the Gertrude block. Hamlet's accusation of Claudius is
       // therefore queued only when Gertrude's block ran and allocated_1570 holds. Her reply
       // inside it is again checked for observation with a nop fallback.
       if(holds(allocated_1570))
       {
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_126,null,(String)"He berated and insulted me, Mother. The murderer under our noses. He tricked <i>me.</i>")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_126,null,(String)"Claudius is a vile, vile man. He tried to threaten my life. How my days must be numbered now!")),null,null);
         if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
         {
           addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"gertrude",allocated_15,null,(String)"Y-your life? Claudius?")),null,null);
         }else{
           addNop(null,null);
         }
       }
     }
     // From here the queue is shared by every path again: Hamlet's closing lines, the suicide
     // animation and the pause sound are queued whichever branches were taken above.
     addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,null,(String)"I thought it might be worth standing up to that villainy. But there's no point. Why must violence beget more violence so endlessly?")),null,null);
     addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId((String)"hamlet"),new AnimParamId((String)"am_neutral")),null,null);
     addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"hamlet"),new AnimParamId((String)"am_nod")),null,null);
     addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"hamlet",allocated_15,allocated_210,(String)"Time to rid the world of one more pile of human filth.")),null,null);
     addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"hamlet"),new AnimParamId((String)"am_suicide")),null,null);
     // Two delays of 5.0 surround the Quince_Pause_World sound. Between the suicide animation and
     // Ophelia's Stop, a total of 10.0 is queued, in the units that Delay uses.
     addStage(StageDirectionBlockType.Default,_stageApi.Delay((Single)5.0f),null,null);
     addStage(StageDirectionBlockType.Default,_stageApi.PlaySound(new SoundEventId((String)"Quince_Pause_World"),new RoomId((String)"walls")),null,null);
     addStage(StageDirectionBlockType.Default,_stageApi.Delay((Single)5.0f),null,null);
     // Ophelia is stopped before her horrified animation is queued. assertLogic(973) is placed
     // before PostCharacterDeath for Hamlet, and assertLogic(334) after it, so their order around
     // the death is fixed.
     addStage(StageDirectionBlockType.Default,_stageApi.Stop(new CharacterId((String)"ophelia")),null,null);
     addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"ophelia"),new AnimParamId((String)"am_horrified")),null,null);
     assertLogic(973);
     addStage(StageDirectionBlockType.Default,_stageApi.PostCharacterDeath(new CharacterId((String)"hamlet")),null,null);
     assertLogic(334);
     // assertLogic(306) is gated on Gertrude observing at this point. assertLogic(3905) just after
     // it is unconditional.
     if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
     {
       assertLogic(306);
     }
     assertLogic(3905);
     // This second Gertrude block repeats the pattern at 78: an outer observation test, then a
     // fresh test before each of her actions, with addNop when a test fails. The Delay(4.0) and
     // the Quince_Resume_World sound at 162 and 163 are not individually guarded, so they are
     // queued only when this outer test passes.
     if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
     {
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"gertrude"),new AnimParamId((String)"am_fall_to_knees")),null,null);
       }else{
         addNop(null,null);
       }
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"gertrude",allocated_15,allocated_1567,(String)"<b>No!</b>")),null,null);
       }else{
         addNop(null,null);
       }
       addStage(StageDirectionBlockType.Default,_stageApi.Delay((Single)4.0f),null,null);
       addStage(StageDirectionBlockType.Default,_stageApi.PlaySound(new SoundEventId((String)"Quince_Resume_World"),new RoomId((String)"walls")),null,null);
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"gertrude",allocated_15,null,(String)"No, no, <b>no, no!</b>")),null,null);
       }else{
         addNop(null,null);
       }
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"gertrude"),new AnimParamId((String)"am_denial")),null,null);
       }else{
         addNop(null,null);
       }
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"gertrude",allocated_15,allocated_477,(String)"This—This isn't real, is it?")),null,null);
       }else{
         addNop(null,null);
       }
       // Both logic branches at the end of this block sit inside the outer Gertrude test.
       // assertLogic(3929) needs her to still be observing, and 1475 and 75 need the player to be
       // attending.
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         assertLogic(3929);
       }
       if(_scriptApi.IsPlayerAttending)
       {
         assertLogic(1475);
         assertLogic(75);
       }
     }
     // On the ghost path the camera moves to the ghost. allocated_1571 then chooses between
     // Ophelia's full exchange with it and the ghost's short silent reply. Without allocated_1545,
     // only Ophelia's two-line apology is queued.
     if(holds(allocated_1545))
     {
       addStage(StageDirectionBlockType.No,_stageApi.CameraFocusCharacter(new CharacterId((String)"ghost"),(Single)3.0f,(Single)1.0f),null,null);
       if(holds(allocated_1571))
       {
         // Ophelia is moved to talk with the ghost before her first line. This move is queued only
         // in the long exchange, not in the ghost's short reply at 213.
         addStage(StageDirectionBlockType.Default,_stageApi.MoveToCharTalk(new CharacterId((String)"ophelia"),new CharacterId((String)"ghost")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_0,allocated_148,(String)"I know he'll be alive again soon enough, but that doesn't matter now.")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_15,null,(String)"Because of that performance he saw, I hurt him so much.")),null,null);
         addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"ghost"),new AnimParamId((String)"am_shrug")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,null,(String)"<i>Soon he will have no memory of his pain.</i>")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_15,null,(String)"But here, right now, I caused him to take his own life. That he will retain no memory of the death doesn't make it right.")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,allocated_78,(String)"<i>No. It makes it 'nothing.' Neither right nor wrong. It is meaningless. Rid yourself of guilt. You will need all wits about you if you are to prevail.</i>")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_2,null,(String)"How can you say that?")),null,null);
         addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"ophelia"),new AnimParamId((String)"am_fold_arms")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_2,allocated_1568,(String)"I will <b>never</b> see their deaths as nothing.")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_2,null,(String)"Sometimes necessary, maybe. I learned a lot here, today. But never 'nothing.'")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_2,null,(String)"His suffering was real. And his blood is on my hands.")),null,null);
         addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId((String)"ghost"),new AnimParamId((String)"am_shrug")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,allocated_12,(String)"<i>We shall see how your opinion evolves as your time spent in this world does.</i>")),null,null);
         // assertLogic(4055) closes the long exchange and is reached only when both allocated_1545
         // and allocated_1571 hold.
         assertLogic(4055);
       }else{
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,null,(String)"<i>...</i>")),null,null);
         addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId((String)"ghost"),new AnimParamId((String)"am_shake_head")),null,null);
         addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ghost",null,allocated_1291,(String)"<i>Next time around, perhaps, will be different.</i>")),null,null);
       }
     }else{
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_15,allocated_148,(String)"I hurt him so much.")),null,null);
       addDialogue(RuntimeAction.NewDialogue(new DialogueAction((String)"ophelia",allocated_15,null,(String)"I couldn't help you this time, Hamlet. I'm sorry. I'm so sorry.")),null,null);
     }
     if(_scriptApi.IsPlayerAttending)
     {
       assertLogic(3526);
     }
     // assertLogic(2779) runs whatever branches came before it. The later groups depend on the
     // player attending when each line runs, and 1009 also needs Gertrude to be observing.
     assertLogic(2779);
     if(_scriptApi.IsPlayerAttending)
     {
       // incrementLogic(539) is the only incrementLogic call in this file. It sits in the same
       // attending-gated block as assertLogic(3718).
       incrementLogic(539);
       assertLogic(3718);
     }
     if(_scriptApi.IsPlayerAttending)
     {
       assertLogic(1013);
       if(_scriptApi.IsCharacterObserving(new CharacterId((String)"gertrude")))
       {
         assertLogic(1009);
       }
     }
   }
   /// <summary>
   /// Queues the ghost's slow fade-out animation and then asserts 2777 and 2780. Nothing here is
   /// conditional, so the fade-out is queued even on paths where the first method never faded the
   /// ghost in.
   /// </summary>
   public void Invoke_GHUNT_HamletWallFailure__SC_GHUNT_HamletWallFailure__2()
   {
     addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId((String)"ghost"),new AnimParamId((String)"am_gh_fade_out_slow")),null,null);
     assertLogic(2777);
     assertLogic(2780);
   }
}
