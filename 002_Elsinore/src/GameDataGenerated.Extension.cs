using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

/// <summary>
/// Generated interpreter class for GameData.
/// File for partial class extension. You may edit this freely.
/// </summary>
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
}
