using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The add-in's settings, read from RevitDBLink.ini beside the add-in assembly, and its folders.
    /// </summary>
    public static class Command
    {
        /// <summary>
        /// The file must sit beside the add-in assembly and hold every key LoadSettings reads.
        /// </summary>
        public const string SettingsFileName = "RevitDBLink.ini";

        public static ConfigFile ConfigFile { get; private set; } = new ConfigFile();

        public static ExportImportConfig ExportImportConfig { get; private set; } = new ExportImportConfig();

        public static string CurrentAssemblyDirectory => Path.GetDirectoryName(typeof(Command).Assembly.Location);

        /// <summary>The folder of the running host program.</summary>
        public static string RevitInstalledDirectory => Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);

        /// <summary>
        /// A missing key throws KeyNotFoundException, and a value that is not a DatabaseType name
        /// or a bool throws from Enum.Parse or bool.Parse.
        /// </summary>
        public static void LoadSettings()
        {
            Dictionary<string, string> settings;
            using (StreamReader reader = File.OpenText(Path.Combine(CurrentAssemblyDirectory, SettingsFileName)))
                settings = ReadKeyValues(reader);

            // ConfigFile is replaced before the shared-parameter keys are parsed, so a failure
            // there leaves the new ConfigFile beside the old ExportImportConfig.
            ConfigFile = new ConfigFile
            {
                DatabaseType = (DatabaseManager.DatabaseType)Enum.Parse(typeof(DatabaseManager.DatabaseType), settings["DatabaseType"]),
                Debug = bool.Parse(settings["Debug"]),
                DebugSQL = bool.Parse(settings["DebugSQL"])
            };
            // Example: "Mark; Comments;" gives ["Mark", "Comments"]; empty entries are dropped,
            // but " ; " leaves one empty name after trimming.
            ExportImportConfig = new ExportImportConfig
            {
                IgnoreSharedParameters = bool.Parse(settings["IgnoreSharedParameters"]),
                IgnoreSharedParametersExceptions = settings["IgnoreSharedParametersExceptions"]
                    .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(name => name.Trim()).ToList()
            };
        }

        /// <summary>Each item between prefix and suffix, joined by the separator.</summary>
        public static string Concate<T>(this IEnumerable<T> items, Func<T, string> toString, string separator, string prefix, string suffix)
        {
            // Example: items {"a","b"} with separator ",", prefix "[" and suffix "]" give
            // "[a],[b]"; no items give an empty string.
            return string.Join(separator, items.Select(item => prefix + toString(item) + suffix));
        }

        /// <summary>The "key=value" lines of a resource or settings file; blank lines and lines starting with '#' are passed over.</summary>
        internal static Dictionary<string, string> ReadKeyValues(TextReader reader)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Every line that is not blank and not a comment must contain '=', otherwise
                // Substring(0, -1) throws. Only the first '=' splits, so "a=b=c" gives key "a" and
                // value "b=c".
                int separator = line.IndexOf('=');
                // The '#' test is made on the untrimmed line, so "  # x" is not a comment. A later
                // duplicate key overwrites an earlier one.
                if (line.Trim().Length > 0 && !line.StartsWith("#"))
                    values[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
            return values;
        }
    }
}
