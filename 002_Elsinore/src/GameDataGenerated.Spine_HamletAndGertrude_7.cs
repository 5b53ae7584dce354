/*
 * Builds one scene as an ordered list of stage directions and dialogue lines by calling addStage
 * with results from _stageApi and addDialogue with DialogueAction values. holds(allocated_1557)
 * picks one of two full versions of the scene: in the first, Hamlet confronts Gertrude and spares
 * her; in the other, he stabs her, is killed, and she takes her own life. holds(allocated_1545) is
 * tested at three points and adds or swaps ghost content inside whichever branch runs. After
 * either branch, assertLogic and incrementLogic calls with numeric ids run, some of them only when
 * _scriptApi.IsPlayerAttending is true.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using type_CharacterId = Elsinore.Game.CharacterId;
using type_MarkerId = Elsinore.Game.MarkerId;
using type_StageMarkerId = Elsinore.Game.StageMarkerId;
using type_RoomId = Elsinore.Game.RoomId;
using type_AnimParamId = Elsinore.Game.AnimParamId;
using type_MusicStateId = Elsinore.Game.MusicStateId;
using type_FadeColor = Elsinore.Game.FadeColor;
using type_Mesh = UnityEngine.Mesh;
using type_Material = UnityEngine.Material;
using type_Graphic = UnityEngine.UI.Graphic;
using type_Text = UnityEngine.UI.Text;
using type_Image = UnityEngine.UI.Image;
using type_RawImage = UnityEngine.UI.RawImage;
using type_TMPro_TextMeshProUGUI = TMPro.TextMeshProUGUI;
using type_SpriteRenderer = UnityEngine.SpriteRenderer;
using type_LineRenderer = UnityEngine.LineRenderer;
using type_ParticleSystem = UnityEngine.ParticleSystem;
using type_VideoPlayer = UnityEngine.Video.VideoPlayer;
using type_LayerMask = UnityEngine.LayerMask;
using type_Behaviour = UnityEngine.Behaviour;
using type_Collider = UnityEngine.Collider;
using type_Collider2D = UnityEngine.Collider2D;
using type_Color = UnityEngine.Color;
using type_Animation = UnityEngine.Animation;
using type_Animator = UnityEngine.Animator;
using type_Rigidbody = UnityEngine.Rigidbody;
using type_Renderer = UnityEngine.Renderer;
using type_Time = UnityEngine.Time;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {


  /// <summary>
  /// Takes no arguments and returns nothing; its whole effect comes from the addStage, addDialogue,
  /// assertLogic and incrementLogic calls it makes. Within each branch those calls appear in the
  /// order the scene is written, so moving a line moves its place in the sequence.
  /// </summary>
  public void Invoke_Spine_HamletAndGertrude__SC_SPINE_HamletAndGertrude__7() {

    // Both branches open with the same four calls: Ophelia moves to gert_opheliahide, a 1.0 delay,
    // her crouch, and a camera focus on bedroom_gertrude. They differ from the fifth call onward,
    // so a change to that opening has to be made in both places.
    if (holds(allocated_1557)) {
      addStage(StageDirectionBlockType.Default, _stageApi.Move(new type_CharacterId("ophelia"), new type_StageMarkerId("gert_opheliahide")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("ophelia"), new type_AnimParamId("am_crouch")));
      addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new type_RoomId("bedroom_gertrude"), 1.0f, 0.2f));
      addStage(StageDirectionBlockType.No, _stageApi.LookAt(new type_CharacterId("hamlet"), new type_CharacterId("gertrude")));

      // DialogueAction receives the speaker id as a string, two further values that may each be
      // null, and the displayed text with inline rich-text tags such as <b> and <i>.
      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        allocated_1547,
        "Please, darling. Stop this."
      )));

      // Hamlet walks up to Gertrude after her plea and before his first accusation, so he delivers
      // that line standing next to her.
      addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new type_CharacterId("hamlet"), new type_CharacterId("gertrude")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        null,
        allocated_1558,
        "Claudius murdered my father. He <b>murdered</b> my father, you suspected it, and yet you still <i>slept</i> with him!"
      )));

      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("hamlet"), new type_AnimParamId("am_shake_fist")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_force_idle")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_cower")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_28,
        allocated_1559,
        "I should let the whole castle know we have a <i>whore</i> for a Queen!"
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        allocated_136,
        "He did <i>what?</i>"
      )));

      // Ghost beat gated by allocated_1545. When it holds, the ghost is teleported to
      // gert_center1, waits 0.1, fades in slowly, faces Gertrude and speaks, and Hamlet looks at
      // the same marker. When it does not hold, the scene goes straight on to Hamlet's "No,
      // Father" line.
      if (holds(allocated_1545)) {
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new type_CharacterId("ghost"), new type_StageMarkerId("gert_center1")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("ghost"), new type_AnimParamId("am_gh_fade_in_slow")));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new type_CharacterId("ghost"), new type_CharacterId("gertrude")));
        addStage(StageDirectionBlockType.No, _stageApi.LookAtMarker(new type_CharacterId("hamlet"), new type_StageMarkerId("gert_center1")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("ghost"), new type_AnimParamId("am_shake_head")));

        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
          "ghost",
          null,
          allocated_36,
          "<i><i>Hamlet. Leave her. She is not your enemy. See how amazement sits upon her face. Speak to her gently.</i></i>"
        )));
      }

      // Runs whether or not the ghost block above was added, so Hamlet turns toward gert_center1
      // in either case.
      addStage(StageDirectionBlockType.No, _stageApi.LookAtMarker(new type_CharacterId("hamlet"), new type_StageMarkerId("gert_center1")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        null,
        null,
        "No, Father. I need to do this!"
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        null,
        "Claudius... killed Hamlet?"
      )));

      // Hamlet turns back to Gertrude for his next line after speaking toward gert_center1.
      addStage(StageDirectionBlockType.No, _stageApi.LookAt(new type_CharacterId("hamlet"), new type_CharacterId("gertrude")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_28,
        null,
        "Father is dead because of that snake."
      )));

      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_shake_head")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_0,
        allocated_1309,
        "I don't understand. How could he?"
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        null,
        allocated_85,
        "You're saying you... truly didn't know?"
      )));

      // Hamlet turns to gert_center1 before the second allocated_1545 check, so he makes this turn
      // even when the ghost line below is skipped.
      addStage(StageDirectionBlockType.No, _stageApi.LookAtMarker(new type_CharacterId("hamlet"), new type_StageMarkerId("gert_center1")));

      if (holds(allocated_1545)) {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
          "ghost",
          null,
          allocated_12,
          "<i><i>Can you not tell she is innocent?</i></i>"
        )));
      }

      // Uses LookAtMarkerWithBody instead of LookAtMarker for the same marker; Hamlet's "Stop
      // whispering" line follows it.
      addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new type_CharacterId("hamlet"), new type_StageMarkerId("gert_center1")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_28,
        allocated_1484,
        "Father, enough. Stop whispering in my ear!"
      )));

      addStage(StageDirectionBlockType.No, _stageApi.LookAt(new type_CharacterId("hamlet"), new type_CharacterId("gertrude")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_0,
        null,
        "Father's spirit implores me to show you mercy."
      )));

      // The 1.0 delay and shrug come before the switch to the M_Nothing music state, and all three
      // come before Hamlet's "So be it" line.
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("hamlet"), new type_AnimParamId("am_shrug")));
      addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new type_MusicStateId("M_Nothing")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_107,
        allocated_256,
        "So be it, then. If <i>he</i> asks, then I shall grant it."
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_0,
        allocated_1560,
        "I... I only ever suspected Claudius. And never out loud. I never knew he was capable of such a thing."
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        null,
        "My son, I <i>swear</i> to you I never knew. I swear it."
      )));

      // The same MoveToCharStab call is used in the other branch to set up the stabbing, but here
      // only dialogue follows it.
      addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new type_CharacterId("hamlet"), new type_CharacterId("gertrude")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        null,
        allocated_1561,
        "Dry your eyes, Mother. I'm going to get revenge. For both of us."
      )));

      // Gertrude's am_stand follows Hamlet's promise of revenge and comes before her "H-how?"
      // line.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_stand")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_0,
        null,
        "H-how?"
      )));

      // The ghost fade-out is issued with no allocated_1545 check.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("ghost"), new type_AnimParamId("am_gh_fade_out_fast")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_107,
        null,
        "You'll see soon enough. For now, speak none of this to my uncle. I'll handle the rest."
      )));

      // Hamlet moves to Polonius, and his last line in this branch is spoken after reaching him.
      addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new type_CharacterId("hamlet"), new type_CharacterId("polonius")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_107,
        null,
        "Time to lug this poor old fool's corpse."
      )));

      addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new type_CharacterId("ghost"), new type_RoomId("limbo")));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_neutral")));
    } else {
      addStage(StageDirectionBlockType.Default, _stageApi.Move(new type_CharacterId("ophelia"), new type_StageMarkerId("gert_opheliahide")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("ophelia"), new type_AnimParamId("am_crouch")));
      addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new type_RoomId("bedroom_gertrude"), 1.0f, 0.2f));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("hamlet"), new type_AnimParamId("am_dagger_draw")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_107,
        allocated_1546,
        "You murderous, traitorous woman. You owe my father's honor your life."
      )));

      // Both calls here pass Default, while the animations just before and after them pass No.
      addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new type_CharacterId("hamlet"), new type_CharacterId("gertrude")));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_step_back")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        allocated_1547,
        "Please, Hamlet, don't do this!"
      )));

      // am_dagger_draw is played on Hamlet a second time, between Gertrude's two pleas.
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("hamlet"), new type_AnimParamId("am_dagger_draw")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        null,
        "I love you with all my heart. Please don't let it come to this."
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        null,
        allocated_414,
        "I should have <i>killed you</i> the moment I suspected you helped that <i>snake</i> Claudius with his foul deeds!"
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_107,
        null,
        "Were it up to me, you'd die a death a thousand times more painful than what you're about to suffer!"
      )));

      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("hamlet"), new type_AnimParamId("am_shake_head")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_107,
        null,
        "Now, good riddance to a traitorous woman."
      )));

      // The stabbing sequence runs in a fixed order: Hamlet moves to Gertrude, delay 3.0, force
      // idle, Gertrude's am_dagger_stab_blood, delay 5.0, Hamlet's am_shoved_ground, then the
      // music change. The two delays add up to 8.0 between the move and Hamlet's fall.
      addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new type_CharacterId("hamlet"), new type_CharacterId("gertrude")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(3.0f));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_force_idle")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_dagger_stab_blood")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(5.0f));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("hamlet"), new type_AnimParamId("am_shoved_ground")));
      addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new type_MusicStateId("M_Nothing")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "hamlet",
        allocated_126,
        allocated_1548,
        "Wh—at—"
      )));

      // Both animations pass No and are followed by Gertrude's "I—".
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_shake_head")));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("hamlet"), new type_AnimParamId("am_death_ground")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        null,
        "I—"
      )));

      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_fall_to_knees")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        allocated_477,
        "My little baby boy..."
      )));

      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_shake_head")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        null,
        "N-No, please, no..."
      )));

      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_denial")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        allocated_477,
        "This can't be happening."
      )));

      assertLogic(973);
      addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new type_CharacterId("hamlet")));
      assertLogic(306);
      assertLogic(334);
      assertLogic(741);
      assertLogic(3905);

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_0,
        allocated_530,
        "Why did it have to come to this? Why?"
      )));

      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_stand")));

      // Third allocated_1545 check, this time with an else. When it holds, only the ghost's slow
      // fade-out is added and no dialogue. When it does not, Gertrude speaks "Oh, my God."
      // instead.
      if (holds(allocated_1545)) {
        addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("ghost"), new type_AnimParamId("am_gh_fade_out_slow")));
      } else {
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
          "gertrude",
          null,
          null,
          "Oh, my God."
        )));
      }

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        null,
        "There's no longer any reason for me to be here."
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        null,
        "My son is dead, and I... "
      )));

      // Neutral pose, a 2.0 delay, then a shrug, all before the line about all beloved things
      // being dust.
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_neutral")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0f));
      addStage(StageDirectionBlockType.No, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_shrug")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_0,
        allocated_1549,
        "Nothing on this earth matters anymore. All good and beloved things are dust."
      )));

      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_dagger_draw")));
      addStage(StageDirectionBlockType.No, _stageApi.FadeTo(type_FadeColor.Black, 3.0f));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_0,
        null,
        "Come, blade. Find your noble resting place."
      )));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        allocated_1550,
        "Holy Father, grant me a Heaven set before this evil summer began."
      )));

      // am_force_idle is played before the last line, and the death animation follows the fade
      // back in.
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_force_idle")));

      addDialogue(RuntimeAction.NewDialogue(new DialogueAction(
        "gertrude",
        allocated_15,
        null,
        "One where the people I loved are still alive."
      )));

      addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(type_FadeColor.Black, 1.0f));
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_death_side")));
      addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0f));
      assertLogic(967);
      addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new type_CharacterId("gertrude")));
      assertLogic(333);
      assertLogic(411);
      assertLogic(740);
      assertLogic(3904);
      addStage(StageDirectionBlockType.Default, _stageApi.Play(new type_CharacterId("gertrude"), new type_AnimParamId("am_neutral")));
    }

    // These two assertLogic calls run after whichever branch was taken.
    assertLogic(3206);
    assertLogic(3214);

    // Only when IsPlayerAttending is true are incrementLogic(648) and assertLogic(3827) called, in
    // that order.
    if (_scriptApi.IsPlayerAttending) {
      incrementLogic(648);
      assertLogic(3827);
    }

    // IsPlayerAttending is read a second time for this block, so assertLogic 1009, 1013 and 1019
    // run only when that second read is true. They run after the block above.
    if (_scriptApi.IsPlayerAttending) {
      assertLogic(1009);
      assertLogic(1013);
      assertLogic(1019);
    }
  }
}
