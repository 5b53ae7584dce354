/*
 * Stores one scripting diagnostic's subtype, severity, location, code, message and optional
 * exception, and FullMessage joins them into a single line.
 */
using System;

namespace Obbevo.Scripting
{
    [Serializable]
    public class ScriptingError
    {
        internal string subtype;
        internal Severity severity;
        internal IO.TextLocation location;
        internal Exception InnerException;

        /// <summary>
        /// Only subtype is title-cased, using the current culture, so "syntax" becomes "Syntax".
        /// </summary>
        public string FullMessage { get => $"{location}: {System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(subtype)} {severity} {code}: {errorMessage}"; }

        internal string errorMessage;
        internal int code;
    }
}
