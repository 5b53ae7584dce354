public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Queues stage directions through base.addStage, each wrapping a _stageApi result in a Default
    /// block with null extra arguments.
    /// </summary>
    public void Invoke_OTH_Ending__SC_OTH_Ending__0() {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        // When base.holds(allocated_1707) is false, only the "ophelia" stop is queued.
        if (base.holds(allocated_1707)) {
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 2f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
            // Queued after the fade, so the 3-second delay follows the 2-second fade to black.
            base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Delay(3f), (Microsoft.FSharp.Core.FSharpOption<string>)null, (string[])null);
        }
    }
}
