/*
 * Builds five scenes of a dramatic sequence as straight-line method bodies. Each Invoke method
 * hands stage directions and dialogue lines, in call order, to addStage and addDialogue, then
 * changes numbered facts through assertLogic, retractLogic and incrementLogic. Branches read live
 * conditions from _scriptApi, such as whether the player is attending or whether a named character
 * is observing, so one scene can emit different lines and facts on different runs. The class
 * fields declared here are only read: option strings become extra dialogue arguments, and one
 * condition feeds holds.
 */
#region Using directives
using System;
using Microsoft.FSharp.Core;

using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;

using Elsinore.Game;

using UnityEngine;
#endregion

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {

/// <summary>
/// This field and the six after it are each passed as the third DialogueAction argument for exactly
/// one line in these scenes. Lines without such a value pass null in that position instead.
/// </summary>
private FSharpOption<String> allocated_583;
private FSharpOption<String> allocated_1465;
private FSharpOption<String> allocated_1466;
private FSharpOption<String> allocated_1467;
private FSharpOption<String> allocated_1468;
private FSharpOption<String> allocated_1469;
private FSharpOption<String> allocated_1470;
/// <summary>
/// Condition that scene 8 tests with holds to decide whether Ophelia's remark about Claudius is
/// added. It is read here but never assigned.
/// </summary>
private CompiledCnf allocated_1471;


/// <summary>
/// Plays the play-within-the-play. The narrator turns to floor markers and changes animation
/// between the actors' lines, and the scene's outcome facts are recorded at the end. Each stage
/// call sits before the line it sets up, so moving one changes which direction precedes which line.
/// </summary>
public void Invoke_Spine_ThePlay__SC_SPINE_ThePlay__6() {
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("quince"),new AnimParamId("am_neutral")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("quince"),new AnimParamId("am_stand")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.LookAtMarkerWithBody(new CharacterId("quince"),new StageMarkerId("gh_rugupright1")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"Now as King, the evil Lucianus swoops in to retrieve his prize: the Queen!")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.LookAtMarkerWithBody(new CharacterId("quince"),new StageMarkerId("gh_rugdownright1")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("quince"),new AnimParamId("am_nod")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("lucianus",null,allocated_1465,"Come now, Queen Baptista, to the altar we must hurry...")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.LookAtMarkerWithBody(new CharacterId("quince"),new StageMarkerId("gh_rugupright3")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("quince"),new AnimParamId("am_hands_forward")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("baptista",allocated_0,allocated_1466,"I protest! I'll never love you!")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.LookAtMarkerWithBody(new CharacterId("quince"),new StageMarkerId("gh_rugdownright1")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("quince"),new AnimParamId("am_stand")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("lucianus",null,null,"...")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("lucianus",null,allocated_1467,"But... milady!")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("quince"),new CharacterId("hamlet")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("quince"),new AnimParamId("am_hands_on_hips")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("baptista",allocated_0,allocated_583,"How can I ever love another after Gonzago?")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",null,null,"What do you think, Mother?")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude",null,allocated_361,"The lady protests too much.")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",allocated_126,allocated_85,"Hmmm.")),null);
    // Fact 3414 is asserted with no condition, so it is set even when the player is absent. The
    // blocks below run only if IsPlayerAttending is true when each of them reads it.
    this.assertLogic(3414);
    bool predicate0 = _scriptApi.IsPlayerAttending;
    if (predicate0)     {
        // Counter 684 goes through incrementLogic rather than assertLogic, so every attended run
        // of this scene calls it again.
        this.incrementLogic(684);
        this.assertLogic(3863);
    }
    bool predicate1 = _scriptApi.IsPlayerAttending;
    if (predicate1)     {
        // Four facts are asserted for any attending player, and each observer check below adds one
        // more fact for its character. For example, with only laertes and polonius observing, 1016
        // and 1019 are asserted alongside 1007, 1009, 1013 and 1014, while 1005 and 1006 are not.
        this.assertLogic(1007);
        this.assertLogic(1009);
        this.assertLogic(1013);
        this.assertLogic(1014);
        bool predicate2 = _scriptApi.IsCharacterObserving(new CharacterId("bernardo"));
        if (predicate2)         {
            this.assertLogic(1005);
        }
        bool predicate3 = _scriptApi.IsCharacterObserving(new CharacterId("brit"));
        if (predicate3)         {
            this.assertLogic(1006);
        }
        bool predicate4 = _scriptApi.IsCharacterObserving(new CharacterId("laertes"));
        if (predicate4)         {
            this.assertLogic(1016);
        }
        bool predicate5 = _scriptApi.IsCharacterObserving(new CharacterId("polonius"));
        if (predicate5)         {
            this.assertLogic(1019);
        }
    }
}



/// <summary>
/// Short interruption scene: one animated line, then fact 3415 is asserted with no condition.
/// </summary>
public void Invoke_Spine_ThePlay__SC_SPINE_ThePlay__7() {
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_rub_brow")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",null,allocated_1468,"Stop.")),null);
    this.assertLogic(3415);
}



/// <summary>
/// Stops the play. One character demands it be cancelled and walks out, and the following dialogue
/// depends on whether horatio is observing. Facts are then changed and the view fades to the great
/// hall. The same attendance bookkeeping as scene 6 closes the scene, with 3416 in place of 3414.
/// </summary>
public void Invoke_Spine_ThePlay__SC_SPINE_ThePlay__8() {
    // The camera focus set here lasts until CameraFocusClear, which is issued just before the exit
    // walk. Every line between those two calls is therefore added under this focus.
    this.addStage(StageDirectionBlockType.No,_stageApi.CameraFocusMarker(new StageMarkerId("gh_rugdownright2"),1.2F,0.8F),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.PlayMusic(new MusicStateId("None")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",allocated_0,allocated_262,"I need to leave.")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude",allocated_0,allocated_1469,"Claudius?")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_neutral")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",allocated_0,null,"I feel ill. I need to leave now.")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_enough")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",allocated_28,null,"Cancel the play.")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude",allocated_48,allocated_1470,"The entire play?")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",allocated_28,null,"Now.")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.CameraFocusClear(),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.ExitWalk(new CharacterId("claudius"),new StageMarkerId("chap_alterleft")),null);
    // horatio is checked twice, once for his own exchange and once for Hamlet's reply to him. Each
    // check calls IsCharacterObserving afresh rather than reusing this result.
    bool predicate6 = _scriptApi.IsCharacterObserving(new CharacterId("horatio"));
    if (predicate6)     {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio",null,null,"...Well, that was odd.")),null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude",null,null,"Hush, Horatio.")),null);
    }
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude",null,null,"Everyone, we\'ll have sweetmeats served in the grand hall shortly. Nothing to worry about!")),null);
    bool predicate7 = _scriptApi.IsCharacterObserving(new CharacterId("horatio"));
    if (predicate7)     {
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",allocated_126,null,"I knew it.")),null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",allocated_126,null,"Did you see his face, Horatio? I\'ll take that <b>spirit\'s</b> word for a thousand pounds.")),null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio",null,null,"I saw it too.")),null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",null,null,"He\'s gone and run off. I\'m going to pursue him.")),null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",null,null,"I have to know the truth, one way or another.")),null);
    }
    else     {
        // Without horatio observing, a single aside replaces the five-line exchange and ends on
        // the same closing sentence.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",null,null,"(Now where did he run off to? I have to know the truth, one way or another.)")),null);
    }
    // These fact changes come after all of the scene's dialogue and take no condition. Fact 4042
    // is retracted between the asserts.
    this.assertLogic(123);
    this.assertLogic(4037);
    this.retractLogic(4042);
    this.assertLogic(276);
    this.assertLogic(323);
    bool predicate8 = _scriptApi.IsPlayerAttending;
    if (predicate8)     {
        // Both branches assert 680 when the player is attending, so the holds result only decides
        // whether Ophelia's line is added. With the player not attending, neither holds nor 680 is
        // reached.
        bool predicate9 = this.holds(allocated_1471);
        if (predicate9)         {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"For some reason, Claudius was deeply upset by that play.")),null);
            bool predicate10 = _scriptApi.IsPlayerAttending;
            if (predicate10)             {
                this.assertLogic(680);
            }
        }
        else         {
            bool predicate11 = _scriptApi.IsPlayerAttending;
            if (predicate11)             {
                this.assertLogic(680);
            }
        }
    }
    // Fact 3986 is asserted before the transition. The fade out, environment switch and fade back
    // in are then issued as three stage calls in that order.
    this.assertLogic(3986);
    this.addStage(StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.Black,0.5F),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.FadeFrom(FadeColor.Black,1F),null);
    // Repeats the attendance and observer bookkeeping of scene 6 with 3416 as the unconditional
    // fact. Given the same attendance and observers, the same facts and counter call follow as in
    // that scene.
    this.assertLogic(3416);
    bool predicate12 = _scriptApi.IsPlayerAttending;
    if (predicate12)     {
        this.incrementLogic(684);
        this.assertLogic(3863);
    }
    bool predicate13 = _scriptApi.IsPlayerAttending;
    if (predicate13)     {
        this.assertLogic(1007);
        this.assertLogic(1009);
        this.assertLogic(1013);
        this.assertLogic(1014);
        bool predicate14 = _scriptApi.IsCharacterObserving(new CharacterId("bernardo"));
        if (predicate14)         {
            this.assertLogic(1005);
        }
        bool predicate15 = _scriptApi.IsCharacterObserving(new CharacterId("brit"));
        if (predicate15)         {
            this.assertLogic(1006);
        }
        bool predicate16 = _scriptApi.IsCharacterObserving(new CharacterId("laertes"));
        if (predicate16)         {
            this.assertLogic(1016);
        }
        bool predicate17 = _scriptApi.IsCharacterObserving(new CharacterId("polonius"));
        if (predicate17)         {
            this.assertLogic(1019);
        }
    }
}



/// <summary>
/// Retracts 3915, enables the same great hall environment as scene 8, and asserts 3407 and 3417.
/// None of these steps depends on a condition.
/// </summary>
public void Invoke_Spine_ThePlay__SC_SPINE_ThePlay__9() {
    this.retractLogic(3915);
    this.addStage(StageDirectionBlockType.Default,_stageApi.EnableEnvironment(new EnvironmentId("great_hall_default")),null);
    this.assertLogic(3407);
    this.assertLogic(3417);
}



/// <summary>
/// Separate scene: ophelia is stopped, the view fades through black with a delay, and hamlet is
/// brought in. Counter 375 is then incremented, the camera frames ophelia one on one, and a
/// four-line exchange runs before a final fade to black.
/// </summary>
public void Invoke_NOESCAPE_HamletPlay__SC_NOESCAPE_HamletPlay__0() {
    this.addStage(StageDirectionBlockType.Default,_stageApi.Stop(new CharacterId("ophelia")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.Black,1F),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.Delay(1F),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.FadeFrom(FadeColor.Black,1F),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.EnterAndFadeOthers1(new CharacterId("hamlet")),null);
    this.incrementLogic(375);
    // The camera and look-at calls follow hamlet's entry call and the counter call. Both therefore
    // come after he has been brought in, and ophelia's look-at names him as its target.
    this.addStage(StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.LookAtWithBody(new CharacterId("ophelia"),new CharacterId("hamlet")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",null,allocated_521,"Ophelia, it\'s time. Are you ready?")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_rub_brow")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_50,"I don\'t know that we <i>can</i> be ready for something quite like this. But I\'m going to try.")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("hamlet"),new AnimParamId("am_shrug")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet",null,null,"If something terrible happens to me, you can always try once more, can\'t you?")),null);
    this.addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")),null);
    this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"I don\'t know. I think so.")),null);
    this.addStage(StageDirectionBlockType.Default,_stageApi.FadeTo(FadeColor.Black,1.5F),null);
}

}
