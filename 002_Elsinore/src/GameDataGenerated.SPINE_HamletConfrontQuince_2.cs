/*
 * Scripts two scene sections on a partial class by issuing stage directions (character animations)
 * and dialogue lines through addStage and addDialogue, then updating numbered logic facts. The
 * first method picks one of two exchanges with holds on a compiled condition field, and one line
 * inside the first exchange depends on a second condition. Both exchanges end on the same closing
 * lines, followed by unconditional asserts and asserts that run only while the player is
 * attending. The second method speaks one line, resets two event sections to scheduled and
 * retracts a fact after each reset, then asserts a final fact. The fields are read-only here: the
 * compiled conditions go to holds, and the optional strings go to DialogueAction's third argument.
 */
using Microsoft.FSharp.Core;
using CharacterId = Elsinore.Game.CharacterId;
using RoomId = Elsinore.Game.RoomId;
using PEventId = Elsinore.Game.PEventId;
using AnimParamId = Elsinore.Game.AnimParamId;

public partial class GameDataGenerated :
  Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
  /// <summary>
  /// An F# None is represented as null, so a null field here behaves like the explicit
  /// (FSharpOption&lt;string&gt;) null arguments on other dialogue lines.
  /// </summary>
  FSharpOption<string> allocated_106;
  FSharpOption<string> allocated_160;
  FSharpOption<string> allocated_207;
  Obbevo.CompiledCnf allocated_335;
  FSharpOption<string> allocated_416;
  /// <summary>
  /// Tested first in the sequence method; its result decides between the two exchanges.
  /// </summary>
  Obbevo.CompiledCnf allocated_1565;

  public void Invoke_SPINE_HamletConfrontQuince__SC_SPINE_HamletConfrontQuince__2()
  {
    // When the condition holds, five lines run, or six with the nested question; otherwise two
    // stage directions and two lines run, and both paths then reach the shared closing lines.
    if (holds(this.allocated_1565))
    {
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), (FSharpOption<string>) null, (string[]) null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (FSharpOption<string>) null, this.allocated_416, "It's more than that. Someone else is giving you orders. Your play was a mockery of <i>me.</i>")), (FSharpOption<string>) null, (string[]) null);
      // Affects only the wording of Hamlet's question: the true case appends the Claudius
      // sentence, and the rest of the branch is identical.
      if (holds(this.allocated_335))
      {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_2, (FSharpOption<string>) null, "Who talked to you? Are you working with Claudius?")), (FSharpOption<string>) null, (string[]) null);
      }
      else
      {
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", this.allocated_2, (FSharpOption<string>) null, "Who talked to you?")), (FSharpOption<string>) null, (string[]) null);
      }
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (FSharpOption<string>) null, this.allocated_85, "I act of my own free will. The same cannot, of course, be said for you.")), (FSharpOption<string>) null, (string[]) null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (FSharpOption<string>) null, this.allocated_492, "If he's trying to drive me insane, it's working. I can't do this anymore.")), (FSharpOption<string>) null, (string[]) null);
      // Two animations are issued back to back, neutral and then head shake, before the stammered
      // lines.
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "E-everyone's against me—")), (FSharpOption<string>) null, (string[]) null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (FSharpOption<string>) null, (FSharpOption<string>) null, "Everyone's <i>laughing</i> at me now.")), (FSharpOption<string>) null, (string[]) null);
    }
    else
    {
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")), (FSharpOption<string>) null, (string[]) null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (FSharpOption<string>) null, this.allocated_207, "You don't understand! I had things riding on that performance. Now it's all for nothing.")), (FSharpOption<string>) null, (string[]) null);
      addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, (string[]) null);
      addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (FSharpOption<string>) null, this.allocated_106, "You can't control art, Hamlet. My muse told me to go in a different direction, so I did.")), (FSharpOption<string>) null, (string[]) null);
    }
    addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", (FSharpOption<string>) null, (FSharpOption<string>) null, "Now please, leave me alone. Putting on a performance of this caliber can be <i>quite</i> draining.")), (FSharpOption<string>) null, (string[]) null);
    // Runs after whichever branch played, so these two facts are asserted on every call.
    this.assertLogic(3235);
    this.assertLogic(3238);
    // The increment and the 3831 assert happen together only while the player is attending.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(652);
      this.assertLogic(3831);
    }
    // The property is read a second time, so fact 1013 depends on its value at this point rather
    // than on the earlier check.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(1013);
    }
  }

  public void Invoke_GHUNT_HamletWallFailure__SC_GHUNT_HamletWallFailure__0()
  {
    addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", (FSharpOption<string>) null, this.allocated_160, "Father. Are you there?")), (FSharpOption<string>) null, (string[]) null);
    // Each section reset is followed by retracting one fact: section1 with 2779, section2 with
    // 2780.
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_GHUNT_HamletWallFailure$section1"));
    this.retractLogic(2779);
    this._scriptApi.ResetEventToScheduledP(new PEventId("SC_GHUNT_HamletWallFailure$section2"));
    this.retractLogic(2780);
    // Asserted last, after both retracts have run.
    this.assertLogic(2778);
  }
}
