/*
 * Builds a text command console by reflection over an implementation object. Methods tagged with
 * TypeParserAttribute become string-to-value parsers keyed by their return type, and methods
 * tagged with a BaseConsoleFunctionAttribute become named commands. Simple commands get each word
 * converted through those parsers, while others receive the raw word array. The constructor also
 * adds a built-in help command whose text is grouped by category. ProcessCommand splits input on
 * whitespace, records it in history and dispatches to the command named by the first word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Obbevo.Scripting;

namespace Obbevo.Console
{
    /// <summary>
    /// Marks a method whose parameters are filled by parsing the words with the registered type
    /// parsers; without an explicit Usage, one is generated from the parameter names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]  
    public class SimpleConsoleFunctionAttribute: BaseConsoleFunctionAttribute
    {
        public SimpleConsoleFunctionAttribute(string name) : base(name) { }
    }

    /// <summary>
    /// Marks a method that takes one string and returns the parsed value; its return type is the
    /// key under which parameters of that type find it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]  
	public class TypeParserAttribute : Attribute
    {
        public TypeParserAttribute(){}
    }

    public static class Utility
    {
        public static string ErrorText (string text) {
            // Wraps text in a rich-text red color tag for the console output.
            return $"<color=#ff0000>{text}</color>";
        }
    }

    public class Command
    {
        public string Name;
        public string Usage;
        public string Category;
        public string Description;
        /// <summary>
        /// Receives the words after the command name; a null result prints nothing beyond the
        /// echoed command.
        /// </summary>
        public Func<string[], string> Action;
    }


    public class ParameterType
    {
        public Type Type;
        public Func<string, object> Parse;
    }

    public class Console: IConsoleBackend
    {
        private void addType(ParameterType t)
        {
            types[t.Type] = t;
        }

        public Console(object implementation)
        {
            // Each parser invokes the tagged method on implementation with the raw string;
            // ToDictionary throws if two parsers return the same type.
            types = (from m in   implementation.GetType().GetMethods() select Tuple.Create(m, Reflection.attributeOf<TypeParserAttribute>(m)))
                .Where(pair => pair.Item2 != null)
                .Select(pair =>
                {
                    var _ = pair.Item2.Value;
                    var mi = pair.Item1;
                    return new ParameterType {
                        Type = mi.ReturnType,
                        Parse = s => mi.Invoke(implementation, new object[]{s})
                        };
                })
                .ToDictionary(typ => typ.Type, typ => typ);

            // Added after the reflected parsers, so these overwrite any user parser for string or
            // int; int.Parse throws FormatException on text like "abc".
            addType(new ParameterType{ Type = typeof(string), Parse = s => s});
            addType(new ParameterType{ Type = typeof(int), Parse = s => int.Parse(s)});
                

            // The query is lazy: it runs once for the command table and again for the help
            // grouping, building fresh Command objects each time.
            var allCommands = (from m in implementation.GetType().GetMethods() select Tuple.Create(m, Reflection.attributeOf<BaseConsoleFunctionAttribute>(m)))
                .Where(pair => pair.Item2 != null)
                .Select(pair => {
                    var attr = pair.Item2.Value;
                    var mi = pair.Item1;
                    var isSimple = attr is SimpleConsoleFunctionAttribute;
                    // For a simple command without Usage, a command "give" with parameters item
                    // and amount gets "give <<i>item</i>> <<i>amount</i>>", shown as give <item>
                    // <amount> with italic names.
                    return new Command {
                        Name = attr.Name,
                            Description = attr.Description,
                            Category = attr.Category,
                            Usage = isSimple && attr.Usage == null
                            ? $"{attr.Name} {string.Join(" ", (from pi in mi.GetParameters() select $"<<i>{pi.Name}</i>>").ToArray())}"
                            : attr.Usage,
                            Action = isSimple
                            ? methodToAutoArgumentConsoleFunction(implementation, pair.Item1)
                            : methodToConsoleFunction(implementation, pair.Item1)
                            };
                });

            // Two methods with the same command name make ToDictionary throw ArgumentException.
            commands = allCommands.ToDictionary(cmd => cmd.Name, cmd => cmd);

            // Declared before the help command so its lambda captures the variable; the text is
            // assigned at the end of the constructor, once every command exists.
            string helpMessage = null;
            // Add throws if a reflected command is already named help.
            addCommand(new Command 
                    { Name = "help"
                    , Description = "show available commands"
                    , Category = "builtin"
                    , Usage = "help"
                    , Action = args => helpMessage
                    });

            var sb = new System.Text.StringBuilder();

            Func<Command, String> renderOneHelpItem
                = (cmd => $"{cmd.Usage} : {cmd.Description}\n");

            sb.Append($"Available commands:\n");
            // help is listed first and outside any category, since allCommands holds only
            // reflected commands.
            sb.Append(renderOneHelpItem(commands["help"]));

            // grouping
            var cmdsByCategory = from it in allCommands group it by it.Category into grp orderby ((grp.Key == null) ? "zzzzz" : grp.Key) select grp;

            // Categories are sorted by name, with a null category sorted under the key "zzzzz" so
            // it comes last and prints as Others.
            foreach(var cat in cmdsByCategory)
            {
                sb.Append("\n<b>");
                sb.Append(cat.Key == null ? "Others" : cat.Key);
                sb.Append(":</b>\n");

                foreach(var cmd in cat)
                {
                    sb.Append(renderOneHelpItem(cmd));
                }
            }
            helpMessage = sb.ToString();
        }

        private void addCommand(Command cmd)
        {
            commands.Add(cmd.Name, cmd);
        }

        /// <summary>
        /// Non-simple commands take the whole word array as their single parameter; a non-string
        /// return value makes the cast throw InvalidCastException.
        /// </summary>
        static private Func<string[], string> methodToConsoleFunction(object obj, MethodInfo mi)
        {
            return args =>  (string)mi.Invoke(obj, new object[]{args});

        }

        private Func<string[], string> methodToAutoArgumentConsoleFunction(object obj, MethodInfo mi)
        {
            // Parsers are resolved once, when the command is built, so a parameter type with no
            // parser throws KeyNotFoundException during construction.
            var parameters = (from p in mi.GetParameters() select types[p.ParameterType]).ToArray();

            return stringArgs =>
            {
                var methodArgs = new object[parameters.Length]; 
                // Only the first parameters.Length words are parsed: extra words are ignored, and
                // too few words make stringArgs[i] throw IndexOutOfRangeException.
                for (int i = 0; i < methodArgs.Length; i++)
                    methodArgs[i] = parameters[i].Parse(stringArgs[i]);

                var result = mi.Invoke(obj, methodArgs);
                // Void methods yield null, so only the echoed command is shown.
                return (mi.ReturnType == typeof(void)) ? null : (string)result;
            };
        }

        private Dictionary<string, Command> commands;
        private Dictionary<Type, ParameterType> types;


        /// <summary>
        /// Newest entry last; a command equal to the previous one is not stored again.
        /// </summary>
        private List<string> commandHistory = new List<string>();

        /// <summary>
        /// Splits on runs of whitespace and drops empty pieces: "  say  hi " gives ["say", "hi"].
        /// Quotes get no special treatment.
        /// </summary>
        private static string[] parseArguments(string command)
        {
            var args = new List<string>{};

            int wordStart = 0;
            for (int i = 0; i < command.Length; i++)
            {
                if (Char.IsWhiteSpace(command[i]))
                {
                    if (wordStart < i)
                        args.Add(command.Substring(wordStart, i - wordStart));
                    wordStart = i + 1;
                }
            }

            // Adds the last word when the input does not end in whitespace.
            if (wordStart < command.Length)
                args.Add(command.Substring(wordStart, command.Length - wordStart));

            return args.ToArray();
        }

        public string ProcessCommand(string command)
        {
            var args = parseArguments(command);
            if (args.Length == 0)
                return null;

            // Blank input has already returned, so it is never recorded; the raw text, not the
            // parsed words, is compared.
            if (commandHistory.Count == 0 || commandHistory.Last() != command)
                commandHistory.Add(command);

            var cmdName = args[0];
            var cmdArgs = args.Skip(1).ToArray();

            Command cmd;
            // Exceptions from parsers or invoked methods are not caught here and reach the caller.
            return commands.TryGetValue(cmdName, out cmd)
                    ? cmd.Action(cmdArgs)
                    : Utility.ErrorText($"unknown command `{cmdName}`, use `help` to list commands");
        }

        public string GetHistoryItem(int index)
        {
            // Index 0 is the most recent entry: with history [a, b, c], index 0 gives c, index 2
            // gives a and index 3 gives null.
            var idx = commandHistory.Count - 1 - index;
            return (0 <= idx && idx < commandHistory.Count) ? commandHistory[idx] : null;
        }
            
    }
}
