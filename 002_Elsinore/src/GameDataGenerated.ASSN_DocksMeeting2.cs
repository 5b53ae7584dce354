/*
 * Builds one docks scene as a queue of stage directions and dialogue lines, choosing the branches
 * through `holds` checks on the `allocated_` fields. The outer check picks between two scenes. One
 * is a short encounter between ophelia and brit, after which brit walks off and is moved to the
 * grounds room. The other is a longer meeting between brit and fortinbras, with ophelia sent to
 * the docks_hiding marker; nested checks swap individual lines and a final check decides refusal
 * or agreement. Every addStage and addDialogue call here passes null for its last two arguments.
 * Both scenes then run the same closing `assertLogic` calls, some of them only when
 * `IsPlayerAttending` is true.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
  /// <summary>
  /// Takes no arguments and returns nothing. Its only effects are calls to the base members
  /// `addStage`, `addDialogue`, `assertLogic` and `incrementLogic`, made in the order the scene's
  /// steps are written.
  /// </summary>
  public void Invoke_ASSN_DocksMeeting2__SC_ASSN_DocksMeeting2__0()
  {
    // Outer fork: when `holds(allocated_2015)` is true the short ophelia–brit scene runs;
    // otherwise the fortinbras meeting runs. Both paths fall through to the shared closing calls
    // after the if/else.
    if (this.holds(allocated_2015))
    {
      // Focuses the camera on the docks1 marker with 1.5f and 0.7f. The other scene makes the same
      // call with 1.5f and 1.5f, so the two openings differ only in those arguments.
      this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusMarker((MarkerId) new StageMarkerId("docks1"), 1.5f, 0.7f), (FSharpOption<string>) null, (string[]) null);
      // Stage steps are tagged StageDirectionBlockType.Default or No, step by step. That tag
      // belongs to the step's data, so keep it with the step when moving or copying one between
      // branches.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_startled")), (FSharpOption<string>) null, (string[]) null);
      // Picks one of two exchanges for brit. Both branches open with the same three calls: the
      // "Who—" line, the LookAt toward ophelia and the am_rub_brow animation. A change to that
      // opening has to be made in both copies.
      if (this.holds(allocated_2016))
      {
        // DialogueAction takes the speaker id as a plain string, then two optional string fields,
        // then the displayed text. A null FSharpOption means None, so either optional slot can be
        // left empty on its own.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_48, this.allocated_89, "Who—")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")), (FSharpOption<string>) null, (string[]) null);
        // Line texts can carry inline <i>…</i> tags, passed through as part of the string. This
        // branch is the terse version: after this line brit has six short exchanges and then "Good
        // night.", with no further animation calls.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_2, this.allocated_558, "<i>Again?</i>")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_2, (FSharpOption<string>) null, "Explain yourself.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_41, (FSharpOption<string>) null, "It's a nice evening for a walk?")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_2, (FSharpOption<string>) null, "It's freezing down here.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_41, (FSharpOption<string>) null, "I like looking at all the ships?")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_2, (FSharpOption<string>) null, "Harbor's empty.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_41, (FSharpOption<string>) null, "I wanted to see what you were up to?")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_2, (FSharpOption<string>) null, "Mmm <i>hm.</i> There it is.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_2, (FSharpOption<string>) null, "Good night.")), (FSharpOption<string>) null, (string[]) null);
      }
      else
      {
        // The longer variant: it repeats the shared opening and then replaces the terse replies
        // with a full conversation and several animation changes.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_48, this.allocated_89, "Who—")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_rub_brow")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_2, this.allocated_558, "Oh. 'Feely. You gave me a fright.")), (FSharpOption<string>) null, (string[]) null);
        // The first optional slot is None and the second is set, the reverse of brit's next lines
        // where both are None. The two slots are set independently line by line.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, this.allocated_1837, "What brings you down here?")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "I like to leave the castle when I can.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "Call it a break, of sorts.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "As you <i>well</i> know, Gertrude seems to frown on courtly women going to town too often. So I come here instead.")), (FSharpOption<string>) null, (string[]) null);
        // Each animation call is queued just before the line it goes with, so the am_hands_on_hips
        // step sits ahead of ophelia's reply rather than after it.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_on_hips")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_13, this.allocated_1287, "Oh, yes. I know all about that.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, this.allocated_743, "What of you? It's three in the morning. Oughtn't you to be in bed?")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "Or are you planning to sneak into Hamlet's?")), (FSharpOption<string>) null, (string[]) null);
        // am_shake_head and am_neutral are queued back to back with the No tag before brit's
        // closing line. Reordering them would leave brit in the wrong pose for that line.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "...Never mind. I don't particularly care. Good night.")), (FSharpOption<string>) null, (string[]) null);
      }
      // Shared exit for both variants of the short scene. Brit moves to docks1 without a goal
      // rotation, then on to docks_upsteps, followed by Delay(4f).
      this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveNoGoalRot(new CharacterId("brit"), (MarkerId) new StageMarkerId("docks1")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("brit"), (MarkerId) new StageMarkerId("docks_upsteps")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(4f), (FSharpOption<string>) null, (string[]) null);
      // The teleport sits between FadeTo and FadeFrom, each 0.75f, so brit's jump to the grounds
      // room happens while the screen is black.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.75f), (FSharpOption<string>) null, (string[]) null);
      // A RoomId is cast to MarkerId here, so Teleport accepts a whole room as its target as well
      // as a StageMarkerId.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("brit"), (MarkerId) new RoomId("grounds")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 0.75f), (FSharpOption<string>) null, (string[]) null);
    } else {
      // Start of the fortinbras meeting. The music is set to M_Nothing and ophelia runs to
      // docks_hiding before the 0.5f fade to black. Fortinbras is placed at docks4 and the camera
      // is refocused while the screen is black.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveRun(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("docks_hiding")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.5f), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("fortinbras"), (MarkerId) new StageMarkerId("docks4")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.CameraFocusMarker((MarkerId) new StageMarkerId("docks1"), 1.5f, 1.5f), (FSharpOption<string>) null, (string[]) null);
      // The fade back in is tagged No, unlike the Default fades elsewhere in this method. Keep
      // that tag if this step is moved.
      this.addStage(StageDirectionBlockType.No, this._stageApi.FadeFrom(FadeColor.Black, 0.5f), (FSharpOption<string>) null, (string[]) null);
      // Fortinbras walks from docks4 to docks1. Then the two characters turn toward each other,
      // brit bows, and the music changes before the first line.
      this.addStage(StageDirectionBlockType.Default, this._stageApi.Move(new CharacterId("fortinbras"), (MarkerId) new StageMarkerId("docks1")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("fortinbras"), new CharacterId("brit")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("fortinbras")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_bow")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_AMarkHandHeartScar_NoVOX")), (FSharpOption<string>) null, (string[]) null);
      // These two opening lines are shared by both branches of the next check, before the
      // conversation splits.
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, this.allocated_25, "I... I've further news for you, my lord Fortinbras.")), (FSharpOption<string>) null, (string[]) null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, this.allocated_42, "Excellent. My time is increasingly limited as we prepare for the siege.")), (FSharpOption<string>) null, (string[]) null);
      // Fork on `holds(allocated_625)`. When true, brit proposes turning a Duke's son against the
      // king and ends up pointing at his sister. When false, brit reports the king's death and a
      // planned betrothal, and the talk turns to ophelia. Both end on "He loves her more than
      // anything in this world." and rejoin at the shared lines that follow.
      if (this.holds(allocated_625))
      {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "Claudius's efforts are regaining focus. I'm... concerned. His throne may need to be melted at the base, so to speak.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "The people are starving and unhappy under Claudius's ill-fitted rule. All they need is an excuse to storm the castle.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "If there were someone who could lead a siege, better if it was a Dane... perhaps the prince?")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, this.allocated_22, "No. He's far too indecisive in his own right.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "There is another. A Duke's son. He has the love of the people. He would be amenable to your rule.")), (FSharpOption<string>) null, (string[]) null);
        // Swaps only fortinbras's question. When `holds(allocated_525)` is true, brit first adds a
        // line that Laertes is abroad, and the question asks what would make him return. Otherwise
        // the question asks what would make him act against the king. Both versions pass
        // `allocated_12` as the second optional slot.
        if (this.holds(allocated_525))
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "But... Laertes has sailed for Paris. He's not within Denmark at the moment.")), (FSharpOption<string>) null, (string[]) null);
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, this.allocated_12, "What would cause him to return, furious and full of righteous fire?")), (FSharpOption<string>) null, (string[]) null);
        }
        else
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, this.allocated_12, "What would cause him to take action against the king, furious and full of righteous fire?")), (FSharpOption<string>) null, (string[]) null);
        }
        // Runs after either Laertes variant: "...I don't know.", then Delay(2f) and the am_think
        // animation before brit's next line.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "...I don't know.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_think")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_48, (FSharpOption<string>) null, "No. Wait. He has a sister.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "A delicate little thing, hardly grown. If something were to happen to her—he'd get his revenge in an instant.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "He loves her more than anything in this world.")), (FSharpOption<string>) null, (string[]) null);
      } else {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "Claudius is dead, as well I'm sure you've heard by now.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "And Hamlet is to succeed him.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "I believe my father has sent his recommendation that Hamlet and I be betrothed. What would you have me do, my lord?")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "You know that I have indomitable faith in the way you think and act. If young Hamlet is King, then you must stand by his side.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "After my men have settled the castle and flown the flag of Norway, he will need someone to steer him under my interests.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "So you aim to make him a puppet.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "Yes. A King in name, but a vassal to me in spirit.")), (FSharpOption<string>) null, (string[]) null);
        // Chooses one of two lines for brit's doubt about the betrothal. The lines before and
        // after it are the same in both cases.
        if (this.holds(allocated_2019))
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "I fear there's something impossible in that. He would reject a betrothal at the moment, I think.")), (FSharpOption<string>) null, (string[]) null);
        }
        else
        {
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "Even though Hamlet agreed to the betrothal, I fear any attempt to use it to sway him would fail.")), (FSharpOption<string>) null, (string[]) null);
        }
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "His heart belongs to someone else.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "To whom?")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "The daughter of Duke Polonius. Her name is Ophelia. And she is a strong-headed girl. She cannot be easily persuaded.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "So long as Ophelia lives, Hamlet will never be fully faithful to any bride he's given.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "He loves her more than anything in this world.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "I see. Then the path forward is clear.")), (FSharpOption<string>) null, (string[]) null);
      }
      // The paths rejoin here. Both characters are reset to their poses and fortinbras asks the
      // shared question. The am_step_back animation is queued just before brit's reply.
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")), (FSharpOption<string>) null, (string[]) null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, this.allocated_482, "Are you prepared to eliminate her of your own hand?")), (FSharpOption<string>) null, (string[]) null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "You know her face, her habits, her comings and goings. My men and I are utterly at your liberty.")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_step_back")), (FSharpOption<string>) null, (string[]) null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_48, this.allocated_163, "...You want me to <i>kill</i> her?")), (FSharpOption<string>) null, (string[]) null);
      this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, (string[]) null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "I know it is no easy request. The taking of a life should never be treated lightly.")), (FSharpOption<string>) null, (string[]) null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "But... for the good of your country, and for the sake of your father, are you willing?")), (FSharpOption<string>) null, (string[]) null);
      this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "Your people will no longer starve. Your King will no longer be a cruel despot. I promise you kindness and prosperity.")), (FSharpOption<string>) null, (string[]) null);
      // Final fork on `holds(allocated_1579)`: true gives the refusal, false gives the agreement.
      // Both end with a 0.75f fade, brit teleported to grounds, fortinbras teleported to limbo, a
      // fade back in, and `assertLogic(1460)` then `assertLogic(59)` when `IsPlayerAttending` is
      // true.
      if (this.holds(allocated_1579))
      {
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
        // Only the refusal branch sets the music to M_Nothing here. The agreement branch keeps the
        // track set before the conversation began.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, this.allocated_416, "I... I don't think I can.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "Something doesn't feel right about it. I've never liked the girl, but evidently there's something very wrong here.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", (FSharpOption<string>) null, (FSharpOption<string>) null, "I don't know if I could <i>kill</i> her.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "...")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_fold_arms")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, this.allocated_85, "Very well. I understand.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "I will find some other path forward. Worry not. Everything proceeds as it was planned.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "Let us meet tomorrow night—in town, not here. I shall have further information on keeping you and your family safe.")), (FSharpOption<string>) null, (string[]) null);
        // In the refusal branch, `assertLogic(1008)` runs unconditionally and before the fade. In
        // the agreement branch the same id is asserted only when `holds(allocated_2017)` is false
        // and `IsPlayerAttending` is true.
        this.assertLogic(1008);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.75f), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("brit"), (MarkerId) new RoomId("grounds")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("fortinbras"), (MarkerId) new RoomId("limbo")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 0.75f), (FSharpOption<string>) null, (string[]) null);
        // Only this pair of asserts depends on `IsPlayerAttending` in this branch. The asserts on
        // 1008 and the stage steps above run either way.
        if (this._scriptApi.IsPlayerAttending)
        {
          this.assertLogic(1460);
          this.assertLogic(59);
        }
      }
      else
      {
        // Agreement branch: brit hesitates, stands, agrees and bows, and fortinbras answers with
        // the `allocated_2018` line.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "...I... I'll...")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, this.allocated_1945, "I'll do what I can.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_bow")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, (FSharpOption<string>) null, "I must prepare.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("fortinbras"), new AnimParamId("am_nod")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, this.allocated_2018, "You're doing a magnificent thing, Lady Birgitta. You mustn't forget it.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras", (FSharpOption<string>) null, (FSharpOption<string>) null, "Let us meet tomorrow night. I shall have further logistical information for your father then.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.75f), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("brit"), (MarkerId) new RoomId("grounds")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("fortinbras"), (MarkerId) new RoomId("limbo")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 0.75f), (FSharpOption<string>) null, (string[]) null);
        // The same attending-gated pair as in the refusal branch, placed after the fade back in.
        if (this._scriptApi.IsPlayerAttending)
        {
          this.assertLogic(1460);
          this.assertLogic(59);
        }
        // `&&` short-circuits, so `IsPlayerAttending` is read only when `holds(allocated_2017)` is
        // false. The three ophelia lines, written in parentheses, and the asserts below all
        // require both conditions.
        if (!this.holds(allocated_2017) && this._scriptApi.IsPlayerAttending)
        {
          // Asserted before ophelia's lines are queued. This matches the refusal branch, where the
          // same id is asserted before its fade.
          this.assertLogic(1008);
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "(...Brit's the spy plaguing Elsinore? <i>Her?</i>)")), (FSharpOption<string>) null, (string[]) null);
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "(It can't be possible... can it?)")), (FSharpOption<string>) null, (string[]) null);
          this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "(Bernardo and the King must know about this. Immediately.)")), (FSharpOption<string>) null, (string[]) null);
          // Three ids are asserted in the order 594, 3514, 647, each behind its own
          // `IsPlayerAttending` check.
          if (this._scriptApi.IsPlayerAttending) {
            this.assertLogic(594);
          }
          if (this._scriptApi.IsPlayerAttending) {
            this.assertLogic(3514);
          }
          if (this._scriptApi.IsPlayerAttending) {
            this.assertLogic(647);
          }
        }
      }
    }
    // Reached on every path through the outer fork. These two asserts run whatever `holds`
    // returned and whether or not the player is attending.
    this.assertLogic(2295);
    this.assertLogic(2296);
    // `incrementLogic(404)` increments instead of asserting, so every attended pass through this
    // method adds to it once. `assertLogic(3583)` follows in the same block.
    if (this._scriptApi.IsPlayerAttending)
    {
      this.incrementLogic(404);
      this.assertLogic(3583);
    }
    // An early return instead of an if block: when the player is not attending, the method ends
    // here and `assertLogic(1006)` is skipped.
    if (!this._scriptApi.IsPlayerAttending) return;
    this.assertLogic(1006);
  }
}
