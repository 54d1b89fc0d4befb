using System.Diagnostics;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The add-in's log, written through System.Diagnostics.Trace to its listeners.
    /// </summary>
    public static class Log
    {
        public static void WriteLine(object value)
        {
            Trace.WriteLine(value);
        }

        public static void WriteLine(string format, params object[] args)
        {
            Trace.WriteLine(Format(format, args));
        }

        public static void WriteWarning(string format, params object[] args)
        {
            // The prefixes let warnings, errors and notices be found in the log text.
            Trace.WriteLine("[WARNING] " + Format(format, args));
        }

        public static void WriteError(string format, params object[] args)
        {
            Trace.WriteLine("[ERROR] " + Format(format, args));
        }

        public static void WriteNotice(string format, params object[] args)
        {
            Trace.WriteLine("[NOTICE] " + Format(format, args));
        }

        /// <summary>
        /// The indent level is shared by all Trace output, so each Indent needs a matching
        /// Unindent.
        /// </summary>
        public static void Indent()
        {
            Trace.Indent();
        }

        public static void Unindent()
        {
            Trace.Unindent();
        }

        /// <summary>
        /// With no args the text is written as is, so braces in a plain message such as an
        /// exception text are not read as placeholders.
        /// </summary>
        static string Format(string format, object[] args)
        {
            return args.Length == 0 ? format : string.Format(format, args);
        }
    }
}
