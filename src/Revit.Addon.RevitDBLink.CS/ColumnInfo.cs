using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// One column of a table: a built-in parameter named by Revit, or a column id named by the resources.
    /// </summary>
    public class ColumnInfo
    {
        const string BuiltInParameterPrefix = "BuiltInParameter";

        public ColumnInfo(BuiltInParameter parameter, DataType dataType) : this(GetColumnId(parameter), dataType)
        {
        }

        public ColumnInfo(string columnId, DataType dataType) : this(columnId, GetColumnName(columnId), dataType)
        {
        }

        protected ColumnInfo(string columnId, string name, DataType dataType)
        {
            ColumnId = columnId;
            Name = name;
            DataType = dataType;
        }

        public string ColumnId { get; }

        public string Name { get; }

        public DataType DataType { get; }

        /// <summary>The one column id of a built-in parameter, whichever member adds it.</summary>
        public static string GetColumnId(BuiltInParameter parameter)
        {
            return BuiltInParameterPrefix + (int)parameter;
        }

        /// <summary>A built-in parameter's column is named by Revit, any other by the resources.</summary>
        static string GetColumnName(string columnId)
        {
            int parameter;
            if (columnId.StartsWith(BuiltInParameterPrefix) && int.TryParse(columnId.Substring(BuiltInParameterPrefix.Length), out parameter))
                return LabelUtils.GetLabelFor((BuiltInParameter)parameter);
            return RDBResource.GetString(columnId);
        }
    }
}
