// Stand-in for the maker's DbDiff.exe, which cannot be had here: "DbDiff expected actual" exits 0
// when both databases hold the same tables, fields, primary keys and relations, else 1.
using System;
using System.Collections.Generic;
using System.Linq;
using dao;

namespace DbDiff
{
    static class Program
    {
        static int Main(string[] args)
        {
            List<string> expected = Describe(args[0]);
            List<string> actual = Describe(args[1]);
            foreach (string line in expected.Except(actual))
                Console.WriteLine("- " + line);
            foreach (string line in actual.Except(expected))
                Console.WriteLine("+ " + line);
            return expected.SequenceEqual(actual) ? 0 : 1;
        }

        /// <summary>One line for each table, field, primary key and relation, sorted.</summary>
        static List<string> Describe(string file)
        {
            List<string> lines = new List<string>();
            Database db = new DBEngineClass().OpenDatabase(file);
            foreach (TableDef table in db.TableDefs)
            {
                lines.Add("table " + table.Name);
                foreach (Field field in table.Fields)
                    lines.Add("field " + table.Name + "." + field.Name + " " + field.Type);
                foreach (Index index in table.Indexes)
                {
                    if (index.Primary)
                        lines.Add("primary key " + table.Name + " (" + string.Join(", ", index.Fields.Cast<Field>().Select(f => f.Name)) + ")");
                }
            }
            foreach (Relation relation in db.Relations)
            {
                foreach (Field field in relation.Fields)
                    lines.Add("relation " + relation.Name + " " + relation.Table + "." + field.Name + " <- " + relation.ForeignTable + "." + field.ForeignName);
            }
            db.Close();
            lines.Sort(StringComparer.Ordinal);
            return lines;
        }
    }
}
