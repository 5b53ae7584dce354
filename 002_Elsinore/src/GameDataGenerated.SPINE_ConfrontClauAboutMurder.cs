/*
 * Builds one scripted scene by calling addStage and addDialogue in a fixed order. Ophelia is
 * stopped, the screen fades to black, a delay follows, and the screen fades back in. Bernardo then
 * enters and the camera focuses on Ophelia, followed by four dialogue lines and a bow. Five more
 * lines are added only when holds(allocated_1820) returns true, and retractLogic(3909) is called
 * last on both paths.
 */
using System;
using Obbevo.Scripting;
using Elsinore.Game;
using UnityEngine;
using Action = Obbevo.Scripting.RuntimeAction;
using StageDirection = Obbevo.Scripting.Ast.StageDirectionBlockType;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Condition passed to holds to decide whether the optional dialogue block is added; no other
    /// use appears in this file.
    /// </summary>
    Obbevo.CompiledCnf allocated_1820;

    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect comes from the addStage,
    /// addDialogue, holds and retractLogic calls it makes, in source order.
    /// </summary>
    public void Invoke_SPINE_ConfrontClauAboutMurder__SC_SPINE_ConfrontClauAboutMurder__0()
    {
        this.addStage(StageDirection.Default,       _stageApi.Stop(new CharacterId("ophelia")), null, null);
        // FadeTo and FadeFrom both use 0.5f, with Delay(1f) between them, so the fade out and fade
        // in are given equal values.
        this.addStage(StageDirection.Default,       _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
        this.addStage(StageDirection.Default,       _stageApi.Delay(1f), null, null);
        this.addStage(StageDirection.No,       _stageApi.FadeFrom(FadeColor.Black, 0.5f), null, null);
        this.addStage(StageDirection.Default,       _stageApi.EnterAndFadeOthers1(new CharacterId("bernardo")), null, null);
        this.addStage(StageDirection.No,       _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null, null);
        this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, allocated_1819, "The King has requested your presence in his private chambers.")), null, null);
        this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "I am to indicate that this... is not a request you can deny.")), null, null);
        this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_48, allocated_191, "O-oh. Is this about my conversation with him?")), null, null);
        this.addStage(StageDirection.No,       _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")), null, null);
        this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Yes.")), null, null);
        // When holds returns false, the five lines below are skipped and control goes straight to
        // retractLogic.
        if (this.holds(allocated_1820))
        {
            this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's going to kill me, Bernardo.")), null, null);
            this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Please don't take me there.")), null, null);
            this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, null, "I would never let that happen, Ophelia.")), null, null);
            this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "Besides, I cannot refuse the King's request either. I am at his command, too.")), null, null);
            this.addDialogue(Action.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_0, null, "If anything odd happens, we'll leave. You have my word.")), null, null);
        }
        // Runs after the conditional block on both paths, so it is the final call of the scene.
        this.retractLogic(3909);
    }

}
