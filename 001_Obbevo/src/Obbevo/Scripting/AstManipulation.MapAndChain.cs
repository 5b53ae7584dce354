namespace Obbevo.Scripting
{
    using System;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using static Ast;

    public static partial class AstManipulation
    {
        /// <summary>mapBasicStmtsS over a scene's statements; name and meta stay.</summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static Scene mapBasicStmts(FSharpFunc<Statement, Statement> f, Scene scene)
        {
            return new Scene(scene.Name, mapBasicStmtsS(f, scene.Statements), scene.Meta);
        }

        /// <summary>
        /// Joins the expressions with a binary operator, nested to the left: [a; b; c] gives
        /// op(op(a, b), c), and one expression is returned as it is. Each new call spans its
        /// operands. An empty list throws ArgumentException.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static Expression makeBinaryOperatorChain(Operator op, FSharpList<Expression> exprs)
        {
            if (exprs.IsEmpty) throw new ArgumentException("No expressions to join", "exprs");
            var result = exprs.Head;
            foreach (var e in exprs.Tail)
            {
                var call = ExpressionT.NewCallFunc(new Expression(ExpressionT.NewOperatorExp(op), EmptyMeta), new[] { result, e });
                result = new Expression(call, Parser.Span(result.Meta, e.Meta));
            }
            return result;
        }
    }
}
