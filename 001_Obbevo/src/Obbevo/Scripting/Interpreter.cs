/*
 * Runs parsed script scenes by popping statements off a stack held in an interpretation context
 * and passing each one to an F# execute function, then turns the returned actions into results
 * linked by index. Evaluate builds a context without a statement stack for a single expression.
 * The scene entry points build one with startScene, then choose an executor and an error mode.
 * executeAll keeps labels, pending logic effects and the latest terminating result across
 * iterations, while executeAllWithNoActions runs the same loop but discards the results. Any
 * non-scripting exception that escapes either loop is wrapped as a runtime error with no source
 * position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obbevo.IO;
using Microsoft.FSharp.Core;

namespace Obbevo.Scripting
{
  using static Ast;

  [Serializable]
  public partial class Interpreter
  {
    /// <summary>
    /// Scene table handed to every context built by newContext; GetScene looks names up here.
    /// </summary>
    internal Dictionary<string, Scene> scenes;

    public object Evaluate(Expression expression, Environment env)
    {
      // The state gets null for its statement stack, since no scene is being run.
      return Interpretation.evaluate(newContext(env, new Interpretation.State(null)), expression);
    }

    public Scene GetScene(string sceneName)
    {
      return MyDict.find(scenes, sceneName);
    }

    public InterpreterResult[] ExecuteScene(Scene scene, Environment env)
    {
      // With doThrowOnError false, a statement that throws is logged and skipped rather than
      // ending the run.
      return executeAll(new Serialization.JsonConverters2.ExecuteStatement(), startScene(scene, env), false);
    }

    public InterpreterResult[] ExecuteSceneWithError(Scene scene, Environment env)
    {
      // Same as ExecuteScene, but with a different executor and doThrowOnError true, so the first
      // failing statement aborts the whole run.
      return executeAll(new Serialization.JsonConverters2.ExecuteStatementAlt(), startScene(scene, env), true);
    }

    public void ExecuteSceneWithNoActions(Scene scene, Environment env)
    {
      var context = startScene(scene, env);
      // Copies the started context with its last flag set to false, where newContext passes true,
      // and runs the statements only for their effect on state.
      executeAllWithNoActions<Interpretation.Result>(new Serialization.JsonConverters2.ExecuteStatementCopy(), new Interpretation.Context(context.environment, context.state, context.scenes, false), false);
      return;
    }

    public RuntimeAction[] ExecuteOnlyActions(Scene scene, Environment env)
    {
      // Keeps only each result's action and drops links and effects; the trailing Nothing result
      // from executeAll is included.
      var results = executeAll(new Serialization.JsonConverters2.ActionOnlyExecutor(), startScene(scene, env), false);
      if (results == null)
        throw new ArgumentNullException("array");
      else
      {
        RuntimeAction[] array = new RuntimeAction[results.Length];
        for (int i = 0; i < array.Length; i++)
        {
          array[i] = results[i].Action;
        }

        return array;
      }
    }

    internal Interpretation.Context newContext(Environment env, Interpretation.State state)
    {
      return new Interpretation.Context(env, state, scenes, true);
    }

    internal Interpretation.Context startScene(Scene scene, Environment env)
    {
      // Each run gets a new stack built from the scene's statements, which the execute loops drain
      // by popping.
      return newContext(env, new Interpretation.State(new Obbevo.Collections.MutableStack<Ast.Statement>(scene.statements)));
    }

    internal InterpreterResult[] executeAll(FSharpFunc<Interpretation.Context, FSharpFunc<Statement, Interpretation.Result>> executeFn, Interpretation.Context context, bool doThrowOnError)
    {
      try
      {
        // results grows in execution order, so its Count is the index the next action will get;
        // lits buffers logic effects until the next action; labels maps names to result indices;
        // prevResultId is the latest terminating action; curResultIds collects links for the
        // action being built.
        var results = new List<InterpreterResult>(20);
        var lits = new List<GroundLiteral>(20);
        var labels = new Dictionary<string, int>();
        var executing = true;
        int? prevResultId = null;
        var curResultIds = new List<int>(10);
        while (executing)
        {
          // The stack is fetched from the context on each pass, and the loop ends once it is
          // empty.
          var statements = context.state.toExecute;
          if (statements.contents.Count == 0)
            executing = false;
          else
          {
            statements = context.state.toExecute;
            var statement = statements.contents.Pop();
            try
            {
              var executionResult = FSharpFunc<Interpretation.Context, Statement>.InvokeFast(executeFn, context, statement);
              var result = executionResult;
              Interpretation.Result.Action actionData;

              // Action fields: item1 is the action, item2 whether it terminates, item3 an optional
              // label, and item4 the labels it refers to.
              if (result is Interpretation.Result.Action)
              {
                actionData = (Interpretation.Result.Action)executionResult;
                var resultLabels = actionData.item4;
                var label = actionData.item3;
                var terminates = actionData.item2;
                var action = actionData.item1;
                // With two results already stored, this is 2.
                int resultIndex = results.Count;
                if (label != null)
                {
                  var someLabel = label;
                  var l = someLabel.Value;
                  try
                  {
                    // Registering the label before references are resolved lets an action refer to
                    // its own label.
                    labels.Add(l, resultIndex);
                  }
                  catch (Exception orex)
                  {
                    var argEx = orex as ArgumentException;
                    if (argEx != null)
                    {
                      var target = argEx;
                      Interpretation.runtimeErrorWithInner<Microsoft.FSharp.Core.Unit>(ErrorCode.IllegalLabel, statement.meta.location, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.FSharpFunc<string, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, string>, Microsoft.FSharp.Core.Unit, string, string, string>("Duplicate label %s")).Invoke(l), target);
                    }
                    else throw;
                  }
                }

                for (int labelIndex = 0; labelIndex < resultLabels.Length; labelIndex = labelIndex + 1)
                {
                  var resultLabel = resultLabels[labelIndex];
                  var rl = resultLabel;
                  int targetIndex;
                  try
                  {
                    targetIndex = labels[rl];
                  }
                  catch (Exception ormex)
                  {
                    var keyEx = ormex as System.Collections.Generic.KeyNotFoundException;
                    if (keyEx != null)
                    {
                      var target = keyEx;
                      Interpretation.runtimeErrorWithInner<Microsoft.FSharp.Core.Unit>(ErrorCode.UnknownLabel, statement.meta.location, Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.FSharpFunc<string, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, string>, Microsoft.FSharp.Core.Unit, string, string, string>("Unkown label %s")).Invoke(rl), target);
                      // If the error call returns, the link falls back to the previous result's
                      // index.
                      targetIndex = resultIndex - 1;
                    }
                    else throw;
                  }
                  curResultIds.Add(targetIndex);
                }

                // Each action after a terminating one also links to it, because prevResultId
                // changes only when another terminating action arrives. Example: A terminates at
                // 0, B is unterminated and labelled x at 1, and C refers to x at 2, so B gets [0],
                // C gets [1, 0] and the final result gets [0].
                if (prevResultId != null)
                {
                  var previous = prevResultId;
                  var l = previous.Value;
                  curResultIds.Add(l);
                }

                if (terminates)
                {
                  prevResultId = resultIndex;
                }
                // Effects buffered since the previous action travel with this one, and both
                // buffers then reset for the next action.
                results.Add(new InterpreterResult(action, curResultIds.ToArray(), lits.ToArray()));
                lits.Clear();curResultIds.Clear();
                continue;
              }
              // Result kinds other than Action and LogicChange match neither branch and are
              // ignored.
              Interpretation.Result.LogicChange logicChangeData;

              if (result is Interpretation.Result.LogicChange)
              {
                // A logic change makes no result of its own; its effects wait in lits for the next
                // action or for the final result.
                logicChangeData = (Interpretation.Result.LogicChange)executionResult;
                var effects = logicChangeData.item;
                lits.AddRange(effects);
                continue;
              }
            }
            catch (Exception or)
            {
              // With doThrowOnError false a failing statement is logged and skipped, and execution
              // continues with the next one; any pending effects stay buffered, while the failed
              // action's links and label are dropped.
              if (doThrowOnError)
                throw;
              var msg = or.ToString();
              DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Error, msg);
              curResultIds.Clear();
              foreach (var staleLabel in labels.Where(kv => kv.Value == results.Count).Select(kv => kv.Key).ToList())
                labels.Remove(staleLabel);
            }
          }
        }
        // A closing Nothing result carries any leftover effects and links to the last terminating
        // action, so a returned array always ends with it and is never empty.
        results.Add(new InterpreterResult(RuntimeAction.Nothing, prevResultId == null ? new int[0] { } : new int[1] { prevResultId.Value }, lits.ToArray()));
        return results.ToArray();
      }
      catch (Exception ex)
      {
        // Scripting errors pass through unchanged; anything else becomes runtime error 4001 at
        // position -1,-1 with the original exception as inner.
        var scriptingException = ex as ScriptingException;
        if (scriptingException != null)
        {
          throw;
        }
        else
        {
          Exception ex2 = ex;
          ScriptingError runtimeError = new RuntimeError(4001, new Obbevo.IO.TextLocation(new Obbevo.IO.TextPosition(-1, -1), new Obbevo.IO.TextPosition(-1, -1), ""), "Internal simulator error.", ex2);
          throw new ScriptingException(runtimeError);
        }
      }
    }
    /// <summary>
    /// Same statement loop as executeAll, but no results, labels or effects are kept; the generic
    /// result type lets any executor be passed.
    /// </summary>
    internal void executeAllWithNoActions<a>(FSharpFunc<Interpretation.Context, FSharpFunc<Statement, a>> executeFn, Interpretation.Context context, bool doThrowOnError)
    {
      try
      {
        var executing = true;

        while (executing)
        {
          var statements = context.state.toExecute;
          if (statements.contents.Count == 0)
            executing = false;
          else
          {
            statements = context.state.toExecute;
            var statement = statements.contents.Pop();
            try
            {
              // The result is unused; only what the executor does to the context matters.
              var result = FSharpFunc<Interpretation.Context, Statement>.InvokeFast(executeFn, context, statement);

            }
            catch (Exception or)
            {
              if (doThrowOnError)
                throw;
              var msg = or.ToString();
              DebugPrinter.logAction.Invoke(DebugPrinter.LogLevel.Error, msg);
            }
          }
        }
        return;
      }
      catch (Exception ex)
      {
        // Wraps exceptions the same way executeAll does.
        var scriptingException = ex as ScriptingException;
        if (scriptingException != null)
        {
          throw;
        }
        else
        {
          Exception ex2 = ex;
          ScriptingError runtimeError = new RuntimeError(4001, new Obbevo.IO.TextLocation(new Obbevo.IO.TextPosition(-1, -1), new Obbevo.IO.TextPosition(-1, -1), ""), "Internal simulator error.", ex2);
          throw new ScriptingException(runtimeError);
        }
      }
    }
  }
}
