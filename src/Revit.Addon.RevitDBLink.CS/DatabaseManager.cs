using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The database drivers: which one is current, and the rules they share.
    /// </summary>
    public static class DatabaseManager
    {
        public enum DatabaseType
        {
            MSAccess,
            MSAccess2007
        }

        /// <summary>Whether the export goes to Excel, which decides the text format.</summary>
        public static bool isExcelExport;

        /// <summary>The current driver.</summary>
        static IDatabaseDriver Driver { get; set; }

        /// <summary>Makes a driver of the type the current one; null where its engine cannot load.</summary>
        public static IDatabaseDriver CreateDriver(DatabaseType type)
        {
            // Driver is set even when it is null, so after a failed create GetValidCoumnName has
            // no driver to call.
            if (type == DatabaseType.MSAccess2007)
                Driver = MSAccessDriver2007.CanExport ? new MSAccessDriver2007() : null;
            else
                Driver = MSAccessDriver2003.CanExport ? new MSAccessDriver2003() : null;
            return Driver;
        }

        /// <summary>
        /// Uses the driver from the last CreateDriver call, so that call must have succeeded first.
        /// </summary>
        public static string GetValidCoumnName(string columnName)
        {
            return Driver.GetValidCoumnName(columnName);
        }

        /// <summary>The column type of a parameter's data type.</summary>
        public static DataType GetDataType(ForgeTypeId specTypeId)
        {
            // Yes/No values are stored as integers.
            if (specTypeId == SpecTypeId.Int.Integer || specTypeId == SpecTypeId.Boolean.YesNo)
                return DataType.INTEGER;
            if (specTypeId == SpecTypeId.Number || specTypeId == SpecTypeId.Length
                || specTypeId == SpecTypeId.Area || specTypeId == SpecTypeId.Volume)
                return DataType.DOUBLE;
            // Every spec not listed above becomes TEXT, including other measurable specs.
            return DataType.TEXT;
        }
    }
}
