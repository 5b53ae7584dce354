using System;

namespace Obbevo.Console
{
    /// <summary>
    /// Marks a public method of the console's implementation object as a command named Name. The
    /// method takes the command's words (string[]) and returns the output text; the simple form
    /// (SimpleConsoleFunctionAttribute) takes parsed arguments instead.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class BaseConsoleFunctionAttribute : Attribute
    {
        public string Name { get; }
        public string Usage { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }

        public BaseConsoleFunctionAttribute(string name) { Name = name; }
    }
}
