using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using dao;
using Revit.Addon.RevitDBLink.CS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RevitDBLink.Tests
{
    /// <summary>
    /// Runs the add-in command as the example host does, and reads the database it writes.
    /// </summary>
    static class Host
    {
        /// <summary>Writes the add-in's settings file, which the command reads at each run.</summary>
        public static void WriteSettings(DatabaseManager.DatabaseType type, bool ignoreSharedParameters = false, string exceptions = "")
        {
            // The settings file sits beside the assembly and is shared by every run. That is why
            // each test writes its own before running, and why tests run one at a time.
            File.WriteAllLines(Path.Combine(Command.CurrentAssemblyDirectory, Command.SettingsFileName), new[]
            {
                "DatabaseType=" + type, "Debug=True", "DebugSQL=True",
                "IgnoreSharedParameters=" + ignoreSharedParameters, "IgnoreSharedParametersExceptions=" + exceptions
            });
        }

        /// <summary>A path for a database that does not exist yet.</summary>
        public static string NewFile(string extension = ".accdb")
        {
            string folder = Path.Combine(Path.GetTempPath(), "RevitDBLink.Tests");
            Directory.CreateDirectory(folder);
            // A new Guid gives every call its own path, so no run reuses a database left by
            // another.
            return Path.Combine(folder, Guid.NewGuid() + extension);
        }

        /// <summary>Runs the example host and answers the line it ends on: the command's result and message.</summary>
        public static string Run(params string[] args)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured to read the result line. The finally restores the console
            // even when Main throws.
            Console.SetOut(output);
            try
            {
                RevitDBLink.Example.Program.Main(args);
            }
            finally
            {
                Console.SetOut(console);
            }
            // The outer Trim drops the trailing newline so Last is not empty, and the inner Trim
            // drops the '\r' of "\r\n". For example, "a\r\nSucceeded\r\n" gives "Succeeded".
            return output.ToString().Trim().Split('\n').Last().Trim();
        }

        /// <summary>The catalogue of a document with the given parameters bound, as the command builds it.</summary>
        public static TableInfoSet Describe(params Tuple<string, Binding>[] bindings)
        {
            Document document = new Document("Model");
            foreach (Tuple<string, Binding> binding in bindings)
                document.ParameterBindings.Insert(new Definition(binding.Item1, SpecTypeId.String.Text), binding.Item2);
            TableInfoSet tableInfoSet = new TableInfoSet { CustomTableIds = new List<string>() };
            tableInfoSet.Initialize(document);
            return tableInfoSet;
        }

        public static CategorySet Doors()
        {
            CategorySet categories = new CategorySet();
            categories.Insert(Category.GetCategory(null, BuiltInCategory.OST_Doors));
            return categories;
        }

        public static TableDef Table(Database db, string name)
        {
            return db.TableDefs.Cast<TableDef>().Single(t => t.Name == name);
        }

        public static Field Field(TableDef table, string name)
        {
            // This gives null for an absent field so tests can assert on it, whereas Table throws
            // when the table is missing.
            return table.Fields.Cast<Field>().SingleOrDefault(f => f.Name == name);
        }
    }
}
