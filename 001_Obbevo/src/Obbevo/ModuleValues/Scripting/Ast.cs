using Microsoft.FSharp.Collections;

using Obbevo;
using Obbevo.IO;
using Meta = Obbevo.Scripting.Ast.Meta;

namespace Obbevo.ModuleValues.Scripting
{
    /// <summary>
    /// The values of module Obbevo.Scripting.Ast: the meta of constructs written nowhere in a file,
    /// and the ground atoms that mark a scene as background, modal or special.
    /// </summary>
    internal static class Ast
    {
        internal static readonly Meta EmptyMeta = new Meta(new TextLocation(TextPosition.Empty, TextPosition.Empty, ""),
            FSharpList<Obbevo.Scripting.Ast.Atom>.Empty, SetModule.Empty<int>(), SetModule.Empty<GroundAtom>());
        internal static readonly GroundAtom BackgroundSceneAttribute = new GroundAtom("background", FSharpList<GroundTerm>.Empty);
        internal static readonly GroundAtom ModalSceneAttribute = new GroundAtom("modal", FSharpList<GroundTerm>.Empty);
        internal static readonly GroundAtom SpecialSceneAttribute = new GroundAtom("special", FSharpList<GroundTerm>.Empty);
    }
}
