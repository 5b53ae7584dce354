/*
 * Declares a contract whose implementers expose an array of constructor arguments.
 */
using Microsoft.FSharp.Core;

namespace Obbevo.IO
{
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public interface IConstructable
  {
    object[] ConstructorArguments { get; }
  }
}
