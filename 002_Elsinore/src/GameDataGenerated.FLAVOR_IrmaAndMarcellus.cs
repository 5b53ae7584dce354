/*
 * Runs three steps of a scene between Irma and Marcellus, in which othello also sweeps. Each step
 * is a method that builds camera, move and animation commands through _stageApi and hands them to
 * addStage. It also wraps spoken lines as RuntimeAction dialogue and hands them to addDialogue, in
 * the order the calls appear. After its stage and dialogue calls, each step reports numbered logic
 * entries through assertLogic and incrementLogic. Some of those entries are reported only when
 * _scriptApi.IsPlayerAttending is true.
 */
using Microsoft.FSharp.Core;
using CId = Elsinore.Game.CharacterId;
using MId = Elsinore.Game.MarkerId;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Act = Obbevo.Scripting.RuntimeAction;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Each of these six options is read by exactly one dialogue line in the methods below, always as
  /// the third DialogueAction argument, where most other lines pass
  /// FSharpOption&lt;string&gt;.None.
  /// </summary>
  FSharpOption<string> allocated_109;
  FSharpOption<string> allocated_322;
  FSharpOption<string> allocated_388;
  FSharpOption<string> allocated_1313;
  FSharpOption<string> allocated_1330;
  FSharpOption<string> allocated_2102;
  /// <summary>
  /// Focuses the camera on Irma, then alternates Play and LookAt commands with lines. Stage calls
  /// wrap a speaker's name in CId, while DialogueAction takes the same name as a plain string.
  /// </summary>
  public void Invoke_FLAVOR_IrmaAndMarcellus__SC_FLAVOR_IrmaAndMarcellus__5()
  {
    // Every addStage call here passes a StageDirectionBlockType first, mixing Default and No
    // through the scene, and passes null for both trailing arguments.
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CId("irma"), (float)1.2f, (float)1f), null, null);
    // The drink and hold_stein commands for the same character are issued back to back, so
    // swapping the two calls swaps the order in which addStage receives them.
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("irma"), new AnimParamId("am_drink")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("irma"), new AnimParamId("am_hold_stein")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CId("irma"), new CId("marcellus")), null, null);
    // The first argument is the speaker name, the next two are optional strings, left as None
    // here, and the last is the displayed text, which may carry inline italic tags.
    addDialogue(Act.NewDialogue(new DialogueAction("irma", FSharpOption<string>.None, FSharpOption<string>.None, "What are you doin' here anyhow?")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_nod")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "Came to see m\' gran\'daughter. The babe\'s not a babe any longer. She\'s walkin\' now.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("irma"), new AnimParamId("am_step_back")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("irma", FSharpOption<string>.None, allocated_49, "<i>You</i> have children?")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_big_laugh")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, allocated_322, "Thirteen of \'em!")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("irma"), new AnimParamId("am_stand")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("irma", FSharpOption<string>.None, FSharpOption<string>.None, "You never spoke of them. How do you feed all of those mouths?")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_drink")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_hold_stein")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_shrug")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "Well, now that they\'re grown, they feed themselves jes\' fine. But yeh know, there were some rough years.")), null, null);
    // Consecutive lines for the same speaker have no stage command between them, so each is a
    // separate addDialogue call in sequence.
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "Before my sweet Isabella passed, she ran all thirteen of \'em like a military regiment.")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "She had t\'older ones watch th\'younger ones, an\' all of them tilled the land an\' ran the household.")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "She wos a lot like you, come t\'think of it. A real bag o\' nails.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("irma"), new AnimParamId("am_shake_head")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("irma", FSharpOption<string>.None, allocated_1313, "Mind your tongue. There\'s still enough lady left in me to be offended.")), null, null);
    // Asserted in every case, before either attendance check is made.
    assertLogic(2559);
    // Worked case: with an attending player this step makes six logic calls: assert 2559,
    // increment 477, then assert 3656, 1015, 1017 and 1018. Otherwise it makes only the first.
    if (_scriptApi.IsPlayerAttending)
    {
      incrementLogic(477);
      assertLogic(3656);
    }
    // The property is read again here, so this block is a separate check with the same condition
    // rather than part of the block above.
    if (_scriptApi.IsPlayerAttending)
    {
      assertLogic(1015);
      assertLogic(1017);
      assertLogic(1018);
    }
  }
  /// <summary>
  /// Carries no dialogue. It moves othello to a named stage marker and plays two broom animations,
  /// then reports logic entries.
  /// </summary>
  public void Invoke_FLAVOR_IrmaAndMarcellus__SC_FLAVOR_IrmaAndMarcellus__6()
  {
    // The StageMarkerId is cast explicitly to the MarkerId alias that Move takes.
    addStage(StageDirectionBlockType.Default, _stageApi.Move(new CId("othello"), (MId)new StageMarkerId("bar_frontwall")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("othello"), new AnimParamId("am_hold_broom")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("othello"), new AnimParamId("am_sweep")), null, null);
    if (_scriptApi.IsPlayerAttending)
    {
      // Asserted only for an attending player, and it precedes 2560, so when attending the order
      // is 2070 then 2560.
      assertLogic(2070);
    }
    assertLogic(2560);
  }
  /// <summary>
  /// Continues the conversation with othello still sweeping. Some lines fill the second or both
  /// optional DialogueAction slots instead of passing None.
  /// </summary>
  public void Invoke_FLAVOR_IrmaAndMarcellus__SC_FLAVOR_IrmaAndMarcellus__7()
  {
    addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CId("irma"), (float)1.2f, (float)1f), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("irma", FSharpOption<string>.None, allocated_12, "How old is the youngest child now?")), null, null);
    // Othello's sweep is interleaved between Irma's question and Marcellus's reply, so it is
    // issued between those two dialogue calls.
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("othello"), new AnimParamId("am_sweep")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_nod")), null, null);
    // This line and the next both pass allocated_1 as the second DialogueAction argument; this one
    // also passes allocated_109 as the third.
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", allocated_1, allocated_109, "Fourteen. She\'s gone an\' gotten married, too. Makin\' her father proud.")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", allocated_1, FSharpOption<string>.None, "That\'s Anna. My oldest, Alexander, \'e\'s got grey at \'is temples, just like me.")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("irma", allocated_48, FSharpOption<string>.None, "Alexander? As in...")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_nod")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, allocated_2102, "Aye. King Alexander. Th\'first man I ever served in Elsinore, an\' the greatest.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("irma"), new AnimParamId("am_shake_head")), null, null);
    // Both optional slots are filled on this line, with allocated_48 as the second argument and
    // allocated_12 as the third.
    addDialogue(Act.NewDialogue(new DialogueAction("irma", allocated_48, allocated_12, "My lady Gertrude seems to believe... he was rather a cruel man.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_big_laugh")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, allocated_1330, "The greatest, <i>and</i> the cruelest. Where d\'you think Hamlet an\' Claudius got their mean streak?")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "Ah, Alexander beat \'em without a second thought if they weren\'t polished an\' hardy at all times!")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "But yeh know, he applied that same work to all th\'men who served \'im in the wars. Myself included.")), null, null);
    addStage(StageDirectionBlockType.No, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_nod")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "It made us all th\'better. We were made o\' steel! We fought like hell! We sent our enemies packin\' a dozen times.")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "An\' his rewards were all the sweeter. Casks o\' wine so fat and round, three men wiv hands joined couldn\'t surround \'em.")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, FSharpOption<string>.None, "King Alexander sure knew how to discipline \'em like the best. I wos proud to name my son after \'im.")), null, null);
    // allocated_0 fills the second slot here and again on Irma's closing line.
    addDialogue(Act.NewDialogue(new DialogueAction("irma", allocated_0, allocated_85, "Such a pity and a shame to see his grandson behaving as he does. I wonder what King Alexander would say.")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("marcellus"), new AnimParamId("am_shrug")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, allocated_388, "Well, yeh know. Even the best tree produces a weird-lookin\' fruit now an\' then.")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("irma"), new AnimParamId("am_drink")), null, null);
    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CId("irma"), new AnimParamId("am_hold_stein")), null, null);
    addDialogue(Act.NewDialogue(new DialogueAction("irma", allocated_0, FSharpOption<string>.None, "A weird-looking fruit, indeed, that one.")), null, null);
    // The 2070 assertion is gated the same way as in the previous step.
    if (_scriptApi.IsPlayerAttending)
    {
      assertLogic(2070);
    }
    // Asserted regardless of attendance. Worked case: with an attending player the calls run 2070,
    // 2561, increment 477, 3656, 1015, 1017, 1018, seven in all; otherwise only 2561.
    assertLogic(2561);
    // The same attendance-gated tail as the first step, with the increment of 477 before the
    // assertion of 3656.
    if (_scriptApi.IsPlayerAttending)
    {
      incrementLogic(477);
      assertLogic(3656);
    }
    if (_scriptApi.IsPlayerAttending)
    {
      assertLogic(1015);
      assertLogic(1017);
      assertLogic(1018);
    }
  }
}
