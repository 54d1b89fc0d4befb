// The example host: does Revit's part and no more. It makes a stand-in document whose parameter
// bindings come from its arguments, and calls the add-in command with the database as journal data.
//
// Usage: Example [database [expected-database]] ["name:spec:type|instance:category,category" ...]
// where spec is text, integer, yesno, number, length, area or volume, and each category a
// BuiltInCategory such as OST_Doors. Without a database, the command's save dialog asks for one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Revit.Addon.RevitDBLink.CS;

namespace RevitDBLink.Example
{
    public static class Program
    {
        static readonly Dictionary<string, ForgeTypeId> Specs = new Dictionary<string, ForgeTypeId>
        {
            { "text", SpecTypeId.String.Text }, { "integer", SpecTypeId.Int.Integer }, { "yesno", SpecTypeId.Boolean.YesNo },
            { "number", SpecTypeId.Number }, { "length", SpecTypeId.Length }, { "area", SpecTypeId.Area }, { "volume", SpecTypeId.Volume }
        };

        [STAThread]
        public static int Main(string[] args)
        {
            List<string> files = args.Where(arg => arg.Split(':').Length != 4).ToList();
            Document document = new Document(files.Count > 0 ? Path.GetFileNameWithoutExtension(files[0]) : "Untitled");
            foreach (string[] parameter in args.Select(arg => arg.Split(':')).Where(parts => parts.Length == 4))
            {
                CategorySet categories = new CategorySet();
                foreach (string category in parameter[3].Split(','))
                    categories.Insert(Category.GetCategory(document, (BuiltInCategory)Enum.Parse(typeof(BuiltInCategory), category)));
                Binding binding = parameter[2] == "type" ? new TypeBinding(categories) : (Binding)new InstanceBinding(categories);
                document.ParameterBindings.Insert(new Definition(parameter[0], Specs[parameter[1]]), binding);
            }

            ExternalCommandData commandData = new ExternalCommandData { Application = new UIApplication(new UIDocument(document)) };
            if (files.Count > 0)
                commandData.JournalData["Database"] = Path.GetFullPath(files[0]);
            if (files.Count > 1)
                commandData.JournalData["ExpectedDatabase"] = Path.GetFullPath(files[1]);

            string message = string.Empty;
            Result result = new RevitDBLinkCommand().Execute(commandData, ref message, new ElementSet());
            Console.WriteLine(result + (string.IsNullOrEmpty(message) ? string.Empty : ": " + message));
            return result == Result.Succeeded ? 0 : 1;
        }
    }
}
