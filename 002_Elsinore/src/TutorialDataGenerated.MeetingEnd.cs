/*
 * Builds one scene as a fixed, linear sequence of queued steps. Directions built by the
 * stage-direction API go to addStage, and spoken lines wrapped as dialogue runtime actions go to
 * addDialogue, each call in the order written. The method branches only on the script API's
 * IsPlayerAttending flag, and that flag gates only some of the logic updates. Numbered logic
 * entries are asserted, retracted and incremented after Hamlet's last reply and again at the very
 * end, so those updates sit between particular lines of the scene rather than at its start. Shared
 * inputs are the two API objects and the allocated_ option fields, several of which are reused
 * across lines.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public partial class TutorialDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
  /// <summary>
  /// Runs top to bottom on each call with no early exit: every stage and dialogue step is queued
  /// unconditionally, and only some of the logic updates depend on whether the player is attending.
  /// </summary>
  public void Invoke_MeetingEnd__MeetingEnd()
  {
    // Every addStage call passes a block type, a direction built by the stage API, and two
    // trailing typed nulls. The casts give each null its declared type, and an F# option that is
    // null represents None. Marker names are wrapped as StageMarkerId and converted to MarkerId,
    // the type the Move call takes.
    this.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("gh_audienceright")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("claudius")), (FSharpOption<string>) null, (string[]) null);
    // Dialogue lines name the speaker as a plain string, while stage calls wrap it in CharacterId.
    // The two option slots before the text hold either null (None) or an allocated_ field, and
    // several fields are shared across lines, such as allocated_0 for three of Hamlet's lines and
    // allocated_8 for two of Claudius's.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", (FSharpOption<string>) null, this.allocated_49, "My lord... I tire of this. And besides, I believe young Laertes must meet his father's beckon.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAtMarker(new CharacterId("gertrude"), (MarkerId) new StageMarkerId("gh_audiencemidright")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, this.allocated_50, "My wife is right. We've had enough of political affairs for now. Today is a day for celebration, after all!")), (FSharpOption<string>) null, (string[]) null);
    // Consecutive lines by the same speaker are queued as separate dialogue actions, and the <i>
    // tags inside the text are passed through as part of the string.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, (FSharpOption<string>) null, "Young Prince Fortinbras grows beyond his leash. We ought to engage not with him, but with his uncle, the <i>true</i> King of Norway.")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, (FSharpOption<string>) null, "Bernardo, have Voltimand deliver a message to the King with our terms.")), (FSharpOption<string>) null, (string[]) null);
    // Most steps use StageDirectionBlockType.No. This bow, the two-second delay, Hamlet's move
    // forward and Laertes moving to Ophelia are the only four steps queued with Default instead.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", (FSharpOption<string>) null, this.allocated_51, "At once, milord.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("bernardo"), (MarkerId) new StageMarkerId("BernardoPart2")), (FSharpOption<string>) null, (string[]) null);
    // The delay is queued as its own stage step, between Bernardo's move to his marker and
    // Claudius's next line.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, this.allocated_52, "Now then. Laertes, Hamlet? Please come forward.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("laertes"), (MarkerId) new StageMarkerId("gh_audiencemidleft")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.Default, this._stageApi.Move(new CharacterId("hamlet"), (MarkerId) new StageMarkerId("gh_audienceleft")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, (FSharpOption<string>) null, "I've been given word that the both of you wish to have my formal permission to leave Denmark.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_bow")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", (FSharpOption<string>) null, this.allocated_53, "My King, I want to travel to Paris tomorrow morning, that I might learn about the breadth of life's offerings beyond Danish walls.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), (FSharpOption<string>) null, (string[]) null);
    // This is the first line in the scene with both option slots filled, using allocated_54 and
    // allocated_26.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_54, this.allocated_26, "And I want to return to Wittenberg, because—I agree—these Danish walls are absolutely miserable.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_think")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, this.allocated_55, "I have some concerns about each of you. You are yet young men. Laertes, what does your father say?")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", (FSharpOption<string>) null, (FSharpOption<string>) null, "He is worried, my King, but grants his blessing.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, (FSharpOption<string>) null, "Then I must concede. Hamlet, on the other hand...")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_lean_forward")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, this.allocated_56, "Your mother the Queen and I would prefer you near to us, Hamlet. You may not go back to Germany.")), (FSharpOption<string>) null, (string[]) null);
    // Two Play calls on the same character are queued back to back with no dialogue between them,
    // here and earlier with Claudius's nod followed by his neutral pose.
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_57, "What?")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_10, this.allocated_58, "The funeral for my brother is two months past, and yet you still wear black!")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, this.allocated_59, "I wear mourning attire while I still mourn my father.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_8, this.allocated_60, "The time for that has passed. You ought to think of <i>me</i> as your father now—your father the King. Nothing has changed.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_sit_stiff")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, this.allocated_19, "For your own health, I desire that you stay in Denmark.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, (FSharpOption<string>) null, "If that's your wish, Uncle.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_9, this.allocated_61, "As is customary, I have no choice. I never do.")), (FSharpOption<string>) null, (string[]) null);
    // These updates are queued after Hamlet's last reply and before Claudius dismisses the court,
    // so they take effect at that point in the sequence. The integer ids are passed as they stand.
    this.assertLogic(222);
    this.assertLogic(223);
    this.assertLogic(7);
    // Only this one assert depends on IsPlayerAttending; the three assertions above it and the
    // retraction below always run.
    if (this._scriptApi.IsPlayerAttending)
      this.assertLogic(167);
    // The retraction runs whether or not the conditional assert just above took place.
    this.retractLogic(191);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")), (FSharpOption<string>) null, (string[]) null);
    // Claudius's stand animation comes right after the logic updates and just before the dismissal
    // line.
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", (FSharpOption<string>) null, this.allocated_62, "Excellent! All is settled. And with that, let us break a little while. Court is dismissed.")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_bow")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", this.allocated_14, this.allocated_17, "Thank you, my lord! Thank you!")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_8, this.allocated_63, "You are most welcome, Laertes. Swift travels, my boy!")), (FSharpOption<string>) null, (string[]) null);
    // MoveToCharStab takes two characters, so Laertes moves relative to Ophelia rather than to a
    // named marker. The LookAt that follows turns Ophelia toward him before his parting line.
    this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharStab(new CharacterId("laertes"), new CharacterId("ophelia")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), (FSharpOption<string>) null, (string[]) null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", (FSharpOption<string>) null, this.allocated_64, "Ophelia—whenever you are done here, come meet me outside. I've something I want to tell you before I meet with Father.")), (FSharpOption<string>) null, (string[]) null);
    // Laertes leaves through ExitWalk to a marker, while Hamlet and Gertrude get only a move and
    // an animation, so they are not sent off through an exit step here.
    this.addStage(StageDirectionBlockType.No, this._stageApi.ExitWalk(new CharacterId("laertes"), (MarkerId) new StageMarkerId("GuardOutsideGreatHall")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("hamlet"), (MarkerId) new StageMarkerId("HamletPart2")), (FSharpOption<string>) null, (string[]) null);
    this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), (FSharpOption<string>) null, (string[]) null);
    // These four updates run for every call at the close of the scene, after all stage and
    // dialogue steps have been queued.
    this.assertLogic(188);
    this.retractLogic(184);
    this.assertLogic(149);
    this.assertLogic(150);
    // IsPlayerAttending is read afresh in each of the two checks that follow. Within this first
    // check, the increment of 16 and the assertion of 172 happen together, and only when the flag
    // is true.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(16);
      this.assertLogic(172);
    }
    // A second attending check guards three more assertions. Taken with the block above, when the
    // player is not attending, none of these five updates run.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.assertLogic(39);
      this.assertLogic(32);
      this.assertLogic(42);
    }
  }
}
