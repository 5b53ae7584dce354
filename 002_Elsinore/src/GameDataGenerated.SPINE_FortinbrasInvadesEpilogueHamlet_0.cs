/*
 * Adds stage directions to the partial generated interpreter: one that stops the character with id
 * "ophelia", then, only when allocated_1707 holds, a fade to black.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using System.Linq.Expressions;
using Elsinore.Game;
using Obbevo;
using static Obbevo.Scripting.Ast;


public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi,IStageDirectionApi> {
  #region CNF Structure Definitions
  #endregion

  #region Generated Methods

  public void Invoke_SPINE_FortinbrasInvadesEpilogueHamlet__SC_SPINE_FortinbrasInvadesEpilogueHamlet__0() {
    this.addStage(StageDirectionBlockType.Default,_stageApi.Stop(new Elsinore.Game.CharacterId("ophelia")),null,null);
    // When holds returns false, only the stop is added. Otherwise the fade is added after the
    // stop, because addStage is called in that order.
    if (this.holds(allocated_1707)) this.addStage(StageDirectionBlockType.Default,_stageApi.FadeTo(Elsinore.Game.FadeColor.Black,1),null,null);
    return;
  }
  #endregion
}
