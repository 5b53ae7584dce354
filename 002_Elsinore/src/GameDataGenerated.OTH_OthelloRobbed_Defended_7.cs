/*
 * Scripted scene sections for a partial interpreter class. Each public method builds one numbered
 * section by passing stage directions (looks, animations, moves, delays, camera and music) and
 * dialogue lines to addStage and addDialogue in the order written, then asserts, retracts or
 * increments numbered logic facts. The first method closes a scene where a guard captain drives
 * off two brigands, with extra lines under holds(allocated_643) and extra facts under
 * _scriptApi.IsPlayerAttending. The others are sections 0 to 5 of a tavern story: section 0
 * reschedules twenty sub-section events and retracts their facts, and each later section asserts
 * again the fact that belongs to it.
 */
using Elsinore.Game;
using Obbevo;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

using System.Linq;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi,IStageDirectionApi> {
  /// <summary>
  /// These three options are the third DialogueAction argument of one line each: 2051 in the
  /// captain scene, 2052 and 2053 in story sections 4 and 5. No code here assigns them.
  /// </summary>
  FSharpOption<string> allocated_2051;
  FSharpOption<string> allocated_2052;
  FSharpOption<string> allocated_2053;
  /// <summary>
  /// Order matters throughout. The three LookAt calls aim everyone at the captain before he speaks,
  /// and later directions assume the positions and animations set by earlier ones.
  /// </summary>
  public void Invoke_OTH_OthelloRobbed_Defended__SC_OTH_OthelloRobbed_Defended__7 () {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("othello"),new CharacterId("bernardo")));
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brigand"),new CharacterId("bernardo")));
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("brigand2"),new CharacterId("bernardo")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_2051,"What's going on here?")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_neutral")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_48,null,"Guard captain.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brigand"),new AnimParamId("am_hands_forward")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brigand",null,null,"Nothin', sir! We wos just coming around for a drink...")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_shake_head")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_85,"That's not what I've heard from the good Lady Ophelia here.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,null,"Leave, and never return, or I'll have my men rout out all of you and clean the back alleyways until they sparkle.")));
    // The two brigands run to street_end one after the other, with a 1-second Delay between them.
    // The 4-second Delay then gives them time to leave before Othello thanks the captain.
    addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("brigand"),new StageMarkerId("street_end")));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));
    addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("brigand2"),new StageMarkerId("street_end")));
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_0,null,"T-thank you, sir.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",null,null,"Don't thank me. Thank Lady Ophelia.")));
    // This LookAt uses the Default block type, while the matching LookAt from Ophelia uses No.
    // Only the first of the pair is issued that way.
    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"),new CharacterId("ophelia")));
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("bernardo")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",null,null,"Now. Was I sufficiently intimidating?")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_1,null,"I think so. With any luck, they won't return.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_48,null,"...")));
    // The captain moves to the street room, a 3-second delay follows, and only then does Othello
    // walk to Ophelia. His bow and the following line therefore happen after the captain has gone.
    addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("bernardo"),new RoomId("street")));
    // Wait for 3s...
    addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("othello"),new CharacterId("ophelia")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_bow")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,allocated_1846,"I owe you a great debt, my lady. You are as noble-hearted as you are beautiful.")));
    // The invitation to meet at midnight is played only when holds(allocated_643) is true. Facts
    // 1505 and 105 are asserted only when that holds and the player is also attending. If the
    // condition is false, the scene goes straight to the fact updates below.
    if ((holds(allocated_643))) {
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_0,null,"While I wish I could pay you, all I have to offer are my stories.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,null,"I would love to spin you a tale in private, have you the time to listen.")));
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,null,"This evening at midnight, I close the bar. Perhaps you could meet me then?")));
      // [Condition] IsPlayerAttending...
      if ((_scriptApi.IsPlayerAttending)) {
        assertLogic(1505);
        assertLogic(105);
      }
    }
    // The fact updates after the branch run whether or not the invitation played. When the player
    // is attending, the order is 3545, 2977, 2985, counter 593 and 3772, then 1005 and 1018. When
    // not attending, only 2977 and 2985 are asserted.
    if ((_scriptApi.IsPlayerAttending)) {
      assertLogic(3545);
    }
    assertLogic(2977);
    assertLogic(2985);
    if ((_scriptApi.IsPlayerAttending)) {
      incrementLogic(593);
      assertLogic(3772);
    }
    if ((_scriptApi.IsPlayerAttending)) {
      assertLogic(1005);
      assertLogic(1018);
    }
  }
  /// <summary>
  /// This section prepares the story for a fresh telling. For each of section1 to section20 it
  /// resets the event to scheduled and retracts that section's fact, then asserts 2943 last.
  /// </summary>
  public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__0 () {
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"),new AnimParamId("am_hold_stein")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager2"),new AnimParamId("am_hold_stein")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("villager",null,null,"...Say, we've been drinking all day.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_fold_arms")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager2"),new AnimParamId("am_nod")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("villager2",null,null,"Haven't we earned a tall tale?")));
    // The fact ids are not in section order. Sections 1 to 9 map to 2944, 2955, 2957, 2958, 2959,
    // 2960, 2961, 2962 and 2963, sections 10 to 19 to 2945 through 2954, and section 20 to 2956.
    // An edit to one pair must keep the event name and fact id together.
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section1"));
    retractLogic(2944);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section2"));
    retractLogic(2955);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section3"));
    retractLogic(2957);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section4"));
    retractLogic(2958);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section5"));
    retractLogic(2959);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section6"));
    retractLogic(2960);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section7"));
    retractLogic(2961);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section8"));
    retractLogic(2962);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section9"));
    retractLogic(2963);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section10"));
    retractLogic(2945);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section11"));
    retractLogic(2946);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section12"));
    retractLogic(2947);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section13"));
    retractLogic(2948);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section14"));
    retractLogic(2949);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section15"));
    retractLogic(2950);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section16"));
    retractLogic(2951);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section17"));
    retractLogic(2952);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section18"));
    retractLogic(2953);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section19"));
    retractLogic(2954);
    _scriptApi.ResetEventToScheduledP(new PEventId("SC_OTH_OthelloPublicStory1$section20"));
    retractLogic(2956);
    // 2943 is asserted after all twenty resets and retractions, so it is set once every section
    // fact has been cleared.
    assertLogic(2943);
  }
  /// <summary>
  /// Othello answers the villagers' request with banter before any story begins. The closing fact
  /// marks that this section has played.
  /// </summary>
  public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__1 () {
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_1,allocated_108,"So you only patronize my tavern for the stories I tell?")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_1,null,"Come, friends. You offend me. My ale's at least twice as good as the horse piss in the alley outside.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_neutral")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"),new AnimParamId("am_hold_stein")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager2"),new AnimParamId("am_hold_stein")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_48,null,"And besides, you only want to hear a tale so you can doze off at my tables.")));
    // 2944 is the fact that section 0 retracts alongside section1, so replaying section 0 clears
    // what this line sets.
    assertLogic(2944);
    // When the player is attending, counter 591 is incremented and 3770 asserted, the same pair
    // that section 4 updates. A player who watches both sections increments 591 twice.
    if ((_scriptApi.IsPlayerAttending)) {
      incrementLogic(591);
      assertLogic(3770);
    }
    if ((_scriptApi.IsPlayerAttending)) {
      assertLogic(1018);
    }
  }
  /// <summary>
  /// This section only switches the music state to M_Nothing and asserts 2955, the fact paired with
  /// section2 in section 0.
  /// </summary>
  public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__2 () {
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
    assertLogic(2955);
  }
  /// <summary>
  /// Othello is moved to the bar_performer marker before the villagers name the sea-witch tale.
  /// That is his position for the telling in section 4.
  /// </summary>
  public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__3 () {
    addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("othello"),new StageMarkerId("bar_performer")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"),new AnimParamId("am_neutral")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager2"),new AnimParamId("am_neutral")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("villager",null,null,"Tell the one about the sea-witch!")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("villager2",null,null,"Yeah, that old evil hag!")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_nod")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,null,"Ha—so be it, then.")));
    // 2957 is the fact paired with section3 in section 0.
    assertLogic(2957);
  }
  /// <summary>
  /// The villagers turn to Othello and the camera focuses on bar_table2b with arguments 1.2f and
  /// 0.6f. The music is set to M_Nothing before his opening line.
  /// </summary>
  public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__4 () {
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("villager"),new CharacterId("othello")));
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("villager2"),new CharacterId("othello")));
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("bar_table2b"),1.2f,0.6f));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_think")));
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,allocated_2052,"...Now, friends. As you may recall, I was a haggard sailor in my youth...")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_nod")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,null,"And I spent my years in servitude to many captains, some good, and some evil, but all greedy.")));
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_neutral")));
    // The music changes to M_Ghosts_NoFlute only after the introduction, so the two lines about
    // his sailing years play under M_Nothing and the story proper under the new state.
    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ghosts_NoFlute")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_theatrical2")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_48,null,"Now, it so happens that in the middle of a mysteriously stormy summer, our ship the <i>Titania</i> was called upon for a private mission.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,null,"We were invited to the glistening palace of the Sultan himself, and landed on the coast of Algiers soon after.")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_theatrical1")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,null,"There were women from his harem there to greet us, gilded and sinuous, clad all in white.")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",allocated_1,null,"And wine was poured, and we were plied with sweet music and song for all the long night.")));
    // With the player attending, 3546 is asserted before the section fact 2958. Counter 591 is
    // then incremented, 3770 asserted and 1018 asserted in separate blocks, as in section 1.
    if ((_scriptApi.IsPlayerAttending)) {
      assertLogic(3546);
    }
    // 2958 is the fact paired with section4 in section 0 and is asserted whether or not the player
    // is attending.
    assertLogic(2958);
    if ((_scriptApi.IsPlayerAttending)) {
      incrementLogic(591);
      assertLogic(3770);
    }
    if ((_scriptApi.IsPlayerAttending)) {
      assertLogic(1018);
    }
  }
  /// <summary>
  /// A villager urges Othello to skip ahead, and he asks for patience. No story content advances in
  /// this section.
  /// </summary>
  public void Invoke_OTH_OthelloPublicStory1__SC_OTH_OthelloPublicStory1__5 () {
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_stand")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("villager2",null,null,"Get to the part with Sycorax!")));
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("othello"),new AnimParamId("am_hands_forward")));
    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("othello",null,allocated_2053,"Patience, friend. Patience!")));
    // 2959 is the fact paired with section5 in section 0, so this section's completion is cleared
    // again by the next reset.
    assertLogic(2959);
  }
}
