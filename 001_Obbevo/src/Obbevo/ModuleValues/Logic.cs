/*
 * Holds shared logic constants: zero-arity true and false predicates, their ground atoms, positive
 * and negative ground literals, a two-argument counter predicate and a mutable integer counter.
 */
using System;

using Microsoft.FSharp.Collections;

using Obbevo;

namespace Obbevo.ModuleValues
{
    internal static class Logic
    {
        internal static readonly Predicate TruePredicate = new Predicate("true", 0);
        /// <summary>
        /// The atom is built from the predicate held in Obbevo.Logic.TRUE, not from TruePredicate
        /// above.
        /// </summary>
        internal static readonly GroundAtom TrueGroundAtom = new GroundAtom(Obbevo.Logic.TRUE.Name, FSharpList<GroundTerm>.Empty);
        internal static readonly Predicate FalsePredicate = new Predicate("false", 0);
        internal static readonly GroundAtom FalseGroundAtom = new GroundAtom(Obbevo.Logic.FALSE.Name, FSharpList<GroundTerm>.Empty);
        /// <summary>
        /// Each literal pairs an atom from Obbevo.Logic with a polarity flag, true for positive,
        /// rather than reusing the ground atoms above.
        /// </summary>
        internal static readonly GroundLiteral PositiveTrueLiteral = new GroundLiteral(Obbevo.Logic.TrueAtom, true);
        internal static readonly GroundLiteral NegativeTrueLiteral = new GroundLiteral(Obbevo.Logic.TrueAtom, false);
        internal static readonly GroundLiteral PositiveFalseLiteral = new GroundLiteral(Obbevo.Logic.FalseAtom, true);
        internal static readonly GroundLiteral NegativeFalseLiteral = new GroundLiteral(Obbevo.Logic.FalseAtom, false);
        internal static readonly Predicate CounterPredicate = new Predicate("counter_", 2);
        /// <summary>
        /// Starts at zero and is not readonly, so any change is seen by every user of this class.
        /// </summary>
        internal static int Counter;
    }
}
