/*
 * Each method plays one section of a tavern scene around Othello: his public story, a sung ballad,
 * a drink with Bernardo and a drinking game. Each section adds stage directions and dialogue to
 * the base interpreter in source order, then passes numbered ids to assertLogic, retractLogic or
 * incrementLogic. Every method asserts at least one id. The section-0 methods of the singing and
 * drinking-game scenes reset the scheduled events of their later sections and retract the ids
 * those sections assert. Several methods read _scriptApi.IsPlayerAttending once per gated block,
 * and the one field declared here feeds a single dialogue line.
 */
using System;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using UnityEngine;
using UnityEngine.Video;
using Diag = System.Diagnostics.Debug;
using Random = UnityEngine.Random;

public partial class GameDataGenerated
   : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
   #region Fields



   /// <summary>
   /// Optional string passed as the third DialogueAction argument of Horatio's "Othello!" line in
   /// drinking-game section 8, and nothing else here reads it. FSharpOption represents None as
   /// null, so while it is unset that line gets the same null that other lines pass explicitly.
   /// </summary>
   private FSharpOption<string> allocated_2057;

   #endregion Fields


   #region Methods


   /// <summary>
   /// Story section 17 focuses the camera on the bar_table2b marker and plays Othello's theatrical
   /// animation. It then tells of the beach and Algiers, mixed with stand, head-shake and shrug
   /// animations and a switch to the M_Nothing music state. The calls are issued in source order,
   /// so moving one changes where that direction or line falls in the sequence.
   /// </summary>
   public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__17()
   {
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.CameraFocusMarker(new StageMarkerId("bar_table2b"), 1.2f, 1.0f), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_theatrical1")), null);
      
      // DialogueAction takes a speaker id, two optional values and the text. This line sets both
      // optional values, the next sets neither, and the later Othello lines set only the first.
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_48, allocated_113, @"I was covered in sand, lying on the shore of a mysterious beach. It was day, and the sun heated my back. I'd been there for God knows how long.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"As I crawled up onto the shore, I saw the white tip of the Sultan's palace breaking the treeline. I was in Algiers.")), null);
      // The stand animation and the music change use StageDirectionBlockType.Default, while the
      // other directions in this method use No. Each direction carries its own block type into
      // addStage.
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
         _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_stand")), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shake_head")), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
         _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_0, null, @"I tried to tell him what I'd seen, but with no ship and no crew, he assumed I'd gone mad and deserted my men. He wouldn't hear my tale.")), null);
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shrug")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, @"With no gold, no ship, and no crew, I left Algiers on foot. But I never forgot the blue-eyed hag, or the gift she gave to me.")), null);
      // Three separate attendance checks follow. 2952 sits between the first two and is asserted
      // either way, so a run without the player attending posts only 2952.
      if (_scriptApi.IsPlayerAttending)
      {
         base.assertLogic(3546);
      }
      base.assertLogic(2952);
      if (_scriptApi.IsPlayerAttending)
      {
         // 591 goes to incrementLogic before 3770 is asserted. The other scenes use the same
         // increment-then-assert shape with their own pairs: 594/3773, 585/3764 and 588/3767.
         base.incrementLogic(591);
         base.assertLogic(3770);
         
      }
      // Every attendance-gated tail in these methods asserts 1018, so each such scene posts it
      // when the player attends.
      if (_scriptApi.IsPlayerAttending)
      {
         base.assertLogic(1018);
         
      }
      
   }
   
   
   /// <summary>
   /// Story section 18 has two villagers remark on the hour and asserts 2953.
   /// </summary>
   public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__18()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_sit_stiff")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("villager", null, null, @"God's blood, what time is it?")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("villager2", null, null, @"We've been here all day.")), null);
      base.assertLogic(2953);
      
   }
   
   
   /// <summary>
   /// Story section 19 has the villager stand and leave for home, and asserts 2954.
   /// </summary>
   public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__19()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
         _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_stand")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("villager", null, null, @"The missus is waiting. I've got to go.")), null);
      base.assertLogic(2954);
      
   }
   
   
   /// <summary>
   /// Story section 20 ends the tale with Othello's bow and farewell, then asserts two ids, 2942
   /// and then 2956.
   /// </summary>
   public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__20()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_bow")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"Til next time, friends.")), null);
      base.assertLogic(2942);
      base.assertLogic(2956);
      
   }
   
   
   /// <summary>
   /// Singing section 0 adds the first verse. For each of sections 1 to 5 it then resets that
   /// section's scheduled event and retracts the id the matching method asserts: section1/2988,
   /// section2/2989, section3/2990, section4/2991 and section5/2992. Reset and retract stay paired
   /// per section, so a new section needs both a reset here and a retract of the id it asserts.
   /// 2987 is asserted only after all five pairs.
   /// </summary>
   public void Invoke_OTH_OthelloSinging__SC_OTH_OthelloSinging__0()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"<i>The poor soul sat singing by a tree, sing all a green willow...</i>")), null);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloSinging$section1"));
      base.retractLogic(2988);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloSinging$section2"));
      base.retractLogic(2989);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloSinging$section3"));
      base.retractLogic(2990);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloSinging$section4"));
      base.retractLogic(2991);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloSinging$section5"));
      base.retractLogic(2992);
      base.assertLogic(2987);
      
   }
   
   
   /// <summary>
   /// Sections 1 to 4 each add one sung line and assert the id that section 0 retracts beside that
   /// section's reset.
   /// </summary>
   public void Invoke_OTH_OthelloSinging__SC_OTH_OthelloSinging__1()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"<i>Her hand on her bosom, her head on her knee...</i>")), null);
      base.assertLogic(2988);
      
   }
   
   
   public void Invoke_OTH_OthelloSinging__SC_OTH_OthelloSinging__2()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"<i>The fresh streams ran by her, and murmur'd her moans...</i>")), null);
      base.assertLogic(2989);
      
   }
   
   
   public void Invoke_OTH_OthelloSinging__SC_OTH_OthelloSinging__3()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"<i>Her salt tears fell from her, and soften'd the stones...</i>")), null);
      base.assertLogic(2990);
      
   }
   
   
   public void Invoke_OTH_OthelloSinging__SC_OTH_OthelloSinging__4()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"<i>Sing willow, willow, willow.</i>")), null);
      base.assertLogic(2991);
      
   }
   
   
   /// <summary>
   /// Singing section 5 has Othello break off and offer Ophelia a drink, then comment on the song's
   /// sadness.
   /// </summary>
   public void Invoke_OTH_OthelloSinging__SC_OTH_OthelloSinging__5()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"Apologies, my lady. I forgot myself. Can I get you something to drink?")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, @"No, I was merely listening. It's a sad song, isn't it? A song about hopelessness.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"Yes. But so are many things in this age. You know, you remind me a little of the woman in the song. You have that air of sadness about you.")), null);
      // The introduction runs only when holds(allocated_309) is true. Ophelia's reply is then
      // picked by the first true check, in order allocated_310, then allocated_311, else the plain
      // introduction, so exactly one reply is added. 699, and 673 when attending, are posted only
      // on this branch.
      if (base.holds(allocated_309))
      {
         base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"Are you that one they call Lady Ophelia? It's a pleasure to make your acquaintance. I am Othello. I've heard much about you.")), null);
         if (base.holds(allocated_310))
         {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_41, null, @"Oh. My apologies for not introducing myself.")), null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, @"Think nothing of it.")), null);
            
         }
         else if (base.holds(allocated_311))
         {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, @"I suppose we haven't met before, have we. Yes, I'm Ophelia.")), null);
            
         }
         else
         {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, @"The pleasure is all mine. I am Ophelia.")), null);
            
         }
         
         base.assertLogic(699);
         if (_scriptApi.IsPlayerAttending)
         {
            base.assertLogic(673);
         }
         
      }
      
      // The lute exchange runs on both paths, after any introduction.
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, @"You were singing alone. Do you not sing to music?")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"I used to play the lute. But it's been a long time since I had one in working shape.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, @"My brother plays as well. He's quite the talent.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", allocated_1, null, @"That so! Why, you should have him come down and we'll raise a real hell sometime, seeing who is the master among us.")), null);
      // 2992 is the same id that singing section 0 retracts beside its section5 reset, and 2986 is
      // asserted just before it.
      base.assertLogic(2986);
      base.assertLogic(2992);
      if (_scriptApi.IsPlayerAttending)
      {
         base.incrementLogic(594);
         base.assertLogic(3773);
         
      }
      if (_scriptApi.IsPlayerAttending)
      {
         base.assertLogic(1018);
         
      }
      
   }
   
   
   /// <summary>
   /// Othello encourages Bernardo over five lines, then 2904 and 2905 are asserted unconditionally.
   /// When attending, 585 goes to incrementLogic and 3764 is asserted, followed by 1005 and 1018.
   /// </summary>
   public void Invoke_OTH_OthelloBuyBernardoDrink__SC_OTH_OthelloBuyBernardoDrink__0()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_502, @"What you did out there was bold.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, allocated_348, @"It won't help anything. There's nowhere left for me now.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"I've thought that many times in my life, and I've always been wrong.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"You'll survive. I have faith.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, @"Maybe.")), null);
      base.assertLogic(2904);
      base.assertLogic(2905);
      if (_scriptApi.IsPlayerAttending)
      {
         base.incrementLogic(585);
         base.assertLogic(3764);
         
      }
      if (_scriptApi.IsPlayerAttending)
      {
         base.assertLogic(1005);
         base.assertLogic(1018);
         
      }
      
   }
   
   
   /// <summary>
   /// Drinking-game section 0: Othello greets Irma, Horatio objects to her reply, and Othello
   /// laughs it off and asks what to play.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__0()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_56, @"Ah, the good lady Irma, so glad you could join us.")), null);
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_enough")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_1, allocated_505, @"Shut up, you sly-tongued fool. Let's drink!")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_2055, @"Oh, Othello, you needn't suffer her to speak to you like that.")), null);
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_big_laugh")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_637, @"Irma's got a spine of iron. She can talk to me any way she pleases.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"Now, then. What shall we play this evening?")), null);
      // Each of sections 1 to 12 has its event reset and an id retracted, but the ids do not
      // follow section order. Sections 1 to 9 pair with 2912, then 2916 to 2923, and sections 10
      // to 12 pair with 2913, 2914 and 2915. A section's id must be read from its own method, not
      // inferred from the numbering.
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section1"));
      base.retractLogic(2912);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section2"));
      base.retractLogic(2916);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section3"));
      base.retractLogic(2917);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section4"));
      base.retractLogic(2918);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section5"));
      base.retractLogic(2919);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section6"));
      base.retractLogic(2920);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section7"));
      base.retractLogic(2921);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section8"));
      base.retractLogic(2922);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section9"));
      base.retractLogic(2923);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section10"));
      base.retractLogic(2913);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section11"));
      base.retractLogic(2914);
      _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloDrinkingGame$section12"));
      base.retractLogic(2915);
      // Section 0's own id is asserted only after all twelve reset/retract pairs.
      base.assertLogic(2911);
      if (_scriptApi.IsPlayerAttending)
      {
         base.incrementLogic(588);
         base.assertLogic(3767);
         
      }
      if (_scriptApi.IsPlayerAttending)
      {
         base.assertLogic(1014);
         base.assertLogic(1015);
         base.assertLogic(1018);
         
      }
      
   }
   
   
   /// <summary>
   /// Section 1 moves the brigands to bar_neardoor and bar_frontwall and switches music to
   /// M_Slow_Cut. The second move and the music use the Default block type and the first move uses
   /// No. It asserts 2912, the id section 0 retracts for section1.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__1()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Move(new CharacterId("brigand"), new StageMarkerId("bar_neardoor")), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
         _stageApi.Move(new CharacterId("brigand2"), new StageMarkerId("bar_frontwall")), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
         _stageApi.PlayMusic(new MusicStateId("M_Slow_Cut")), null);
      
      base.assertLogic(2912);
      
   }
   
   
   /// <summary>
   /// Section 2: the brigands demand Othello's overdue payment, and 2916 is asserted.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__2()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("brigand"), new AnimParamId("am_shake_fist")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brigand", null, null, @"Time's up, old fool.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brigand2", null, null, @"Yeh can't shirk payment forever.")), null);
      base.assertLogic(2916);
      
   }
   
   
   /// <summary>
   /// Section 3: Othello shakes his head and asks his friends to stay, then 2917 is asserted.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__3()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shake_head")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"... Friends, please stay here.")), null);
      base.assertLogic(2917);
      
   }
   
   
   /// <summary>
   /// Section 4 moves Othello to a RoomId, "bar", rather than to a stage marker as the brigand
   /// moves do, and asserts 2918.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__4()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Move(new CharacterId("othello"), new RoomId("bar")), null);
      
      base.assertLogic(2918);
      
   }
   
   
   /// <summary>
   /// Section 5 repeats section 0's attendance tails exactly. An attending player who reaches both
   /// sections therefore has 588 passed to incrementLogic twice, and 3767, 1014, 1015 and 1018
   /// asserted twice.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__5()
   {
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, allocated_2056, @"Gentlemen. I see that reason has failed your master once more.")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello", null, null, @"For the last time: My word is good, but so long as my coin goes to the king, I've nothing to pay with. What more can I offer you?")), null);
      base.assertLogic(2919);
      if (_scriptApi.IsPlayerAttending)
      {
         base.incrementLogic(588);
         base.assertLogic(3767);
         
      }
      if (_scriptApi.IsPlayerAttending)
      {
         base.assertLogic(1014);
         base.assertLogic(1015);
         base.assertLogic(1018);
         
      }
      
   }
   
   
   /// <summary>
   /// Section 6 steps the brigand to bar_nearcenter while Irma and Horatio turn to look at him,
   /// then asserts 2920.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__6()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Move(new CharacterId("brigand"), new StageMarkerId("bar_nearcenter")), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.LookAt(new CharacterId("irma"), new CharacterId("brigand")), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("brigand")), null);
      
      base.assertLogic(2920);
      
   }
   
   
   /// <summary>
   /// Section 7 places Delay(5f), with the Default block type, between the brigand's stab animation
   /// and Othello's death animation, so the wait sits after the stab and before the death in the
   /// sequence. It asserts 2921.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__7()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("brigand"), new AnimParamId("am_dagger_stab_blood")), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
         _stageApi.Delay(5f), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_death")), null);
      
      base.assertLogic(2921);
      
   }
   
   
   /// <summary>
   /// Section 8 has Horatio and Irma react. Horatio's line takes allocated_2057, the field declared
   /// above, and 2922 is asserted last.
   /// </summary>
   public void Invoke_OTH_OthelloDrinkingGame__SC_OTH_OthelloDrinkingGame__8()
   {
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_horrified")), null);
      
      base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No,
         _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_step_back")), null);
      
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", null, allocated_2057, @"Othello!")), null);
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", null, allocated_89, @"What—!")), null);
      base.assertLogic(2922);
      
   }
   
   #endregion Methods
   
   
}
