/*
 * Two generated script entry points build a scene by passing dialogue and stage-direction actions,
 * one call at a time, to the addDialogue and addStage members of the interpreter base. Each action
 * is built from the _scriptApi and _stageApi objects. The call-to-arms step hands over one line
 * from bernardo, then runs two logic assertions. The barricade announcement first stops ophelia,
 * then branches on whether the player is in great_hall. Only the branch for being elsewhere adds a
 * fade, marcellus's entrance and two lines from him. Both branches end by moving ophelia and
 * marcellus into place and fading back in. The field allocated_1971 is the one shared piece of
 * state, used by one of marcellus's lines.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using Elsinore.Game;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// FSharpOption passed as the third DialogueAction argument for marcellus's first line in the
    /// barricade announcement. Every other dialogue line in this file passes null there, so this is
    /// the only place that slot carries a field's value.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_1971;

    /// <summary>
    /// Hands over bernardo's line before either assertion runs, so both assertions follow that line
    /// in the sequence.
    /// </summary>
    public void Invoke_FORT_CallToArms__SC_FORT_CallToArms__3()
    {
        // in: (dialogue (vt_spk bernardo) (stage-direction-line ((default (comm (action-dialogue "Good. Dismissed.")))))),,

        //Action sequence starts
        addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo",null,null,"Good. Dismissed.")),null,null);

        // The two assertLogic calls run in source order, 2644 before 2648; reordering them changes
        // the order in which they are checked.
        assertLogic(2644);

        assertLogic(2648);

    }

    /// <summary>
    /// If the player is in great_hall, only the else branch runs: a 0.5 second fade to black, then
    /// the teleports, the look, the reappearance and a 3 second fade back in, with no entrance and
    /// no dialogue. From any other room, a 1 second fade out, a 1 second delay and a fade back in
    /// come first, followed by marcellus's entrance and camera focus on ophelia, his two lines, and
    /// then the same six closing steps. Those six steps are written out in both branches, so a
    /// change to them must be made twice.
    /// </summary>
    public void Invoke_FORT_BarricadeAnnouncement1__SC_FORT_BarricadeAnnouncement1__0()
    {
        //Action sequence starts
        // Stage: (Stop (("ophelia"))),
        addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")),null,null);

        // if(predicate=("CurrentRoomOfPlayer"("great_hall") is False))

        if(!_scriptApi.CurrentRoomOfPlayer().Equals(new RoomId("great_hall")))
        {
            // Stage: (FadeTo (0, 1)),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black,1f),null,null);

            // Stage: (delay 1),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(1f),null,null);

            // Stage: (FadeFrom (0, 1)),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black,1f),null,null);

            // Stage: (EnterAndFadeOthers1 (("marcellus"))),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("marcellus")),null,null);

            // Stage: (CameraFocusOneOnOne (("ophelia"))),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")),null,null);


            // in: marcellus /, null, Lady Ophelia—please come wiv' me.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus",null,allocated_1971,"Lady Ophelia—please come wiv' me.")),null,null);


            // in: marcellus, null, null, The King's requested everyone gather in the Great Hall.
            addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("marcellus",null,null,"The King's requested everyone gather in the Great Hall.")),null,null);


            // Stage: (FadeTo (0, 0.5)),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black,0.5f),null,null);

            // Stage: (Teleport (("ophelia", "gh_defaultish"))),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"),new StageMarkerId("gh_defaultish")),null,null);

            // Stage: (Teleport (("marcellus", "InFrontOfKing"))),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("marcellus"),new StageMarkerId("InFrontOfKing")),null,null);

            // Stage: (LookAt (("marcellus", "ophelia"))),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"),new CharacterId("ophelia")),null,null);

            // Stage: (ReappearCharacters ()),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(),null,null);

            // Stage: (FadeFrom (0, 3)),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black,3f),null,null);

        }

        else
        {
            // Stage: (FadeTo (0, 0.5)),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black,0.5f),null,null);

            // Stage: (Teleport (("ophelia", "gh_defaultish"))),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"),new StageMarkerId("gh_defaultish")),null,null);

            // Stage: (Teleport (("marcellus", "InFrontOfKing"))),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("marcellus"),new StageMarkerId("InFrontOfKing")),null,null);

            // Stage: (LookAt (("marcellus", "ophelia"))),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("marcellus"),new CharacterId("ophelia")),null,null);

            // Stage: (ReappearCharacters ()),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ReappearCharacters(),null,null);

            // Stage: (FadeFrom (0, 3)),
            addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black,3f),null,null);

        }
    }

}
