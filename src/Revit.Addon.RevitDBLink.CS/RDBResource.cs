using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The add-in's strings: table and column names and messages, from the resource file RDBResource.txt.
    /// </summary>
    public static class RDBResource
    {
        static readonly Dictionary<string, string> Strings = Load();

        /// <summary>The string of the id; null where the resources hold none.</summary>
        public static string GetString(string id)
        {
            string value;
            Strings.TryGetValue(id, out value);
            return value;
        }

        /// <summary>The table id of a category's symbol table (type) or instance table.</summary>
        public static string GetTableKey(Category category, bool isType)
        {
            return TableInfo.GetTableId(category.BuiltInCategory, isType ? ElementTypeEnum.SYMBOL : ElementTypeEnum.INSTANCE);
        }

        static Dictionary<string, string> Load()
        {
            using (Stream stream = typeof(RDBResource).Assembly.GetManifestResourceStream("RDBResource.txt"))
            using (StreamReader reader = new StreamReader(stream))
                return Command.ReadKeyValues(reader);
        }
    }
}
