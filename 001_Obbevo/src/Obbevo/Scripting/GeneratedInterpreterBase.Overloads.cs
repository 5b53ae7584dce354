using Microsoft.FSharp.Core;

namespace Obbevo.Scripting
{
  public static partial class CodeGenerator
  {
    /// <summary>The shorter forms the generated scene-data classes call: a missing label or
    /// blocker list is none, a missing block type is Default.</summary>
    public partial class GeneratedInterpreterBase<ScriptApi, StageApi>
    {
      public void addStage(Ast.StageDirectionBlockType block, IStageAction direction, FSharpOption<string> label) { this.addStage(block, direction, label, null); }
      public void addStage(Ast.StageDirectionBlockType block, IStageAction direction) { this.addStage(block, direction, null, null); }
      public void addStage(IStageAction direction) { this.addStage(Ast.StageDirectionBlockType.Default, direction, null, null); }
      public void addDialogue(RuntimeAction actn, FSharpOption<string> label) { this.addDialogue(actn, label, null); }
      public void addDialogue(RuntimeAction actn) { this.addDialogue(actn, null, null); }
      public FSharpFunc<bool, Unit> addNop(FSharpOption<string> label) { return this.addNop(label, null); }
      public FSharpFunc<bool, Unit> addNop() { return this.addNop(null, null); }
    }
  }
}
