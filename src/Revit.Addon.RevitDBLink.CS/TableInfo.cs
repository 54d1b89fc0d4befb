using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// One database table: its columns keyed by column id, its primary and foreign keys
    /// and the column that the tables referring to it display.
    /// </summary>
    public class TableInfo : Dictionary<string, ColumnInfo>
    {
        /// <param name="tableId">the table's id; its name comes from the resources</param>
        /// <param name="objectList">the Revit objects that fill the table when data is exported</param>
        public TableInfo(string tableId, APIObjectList objectList)
        {
            TableId = tableId;
            ObjectList = objectList;
        }

        public string TableId { get; }

        /// <summary>The table's name in the database, from the resources; null where it has none.</summary>
        public string Name => RDBResource.GetString(TableId);

        /// <summary>The Revit objects that fill the table.</summary>
        public APIObjectList ObjectList { get; }

        /// <summary>Column ids of the primary key.</summary>
        public List<string> PrimaryKeys { get; } = new List<string>();

        public List<ForeignKey> ForeignKeys { get; } = new List<ForeignKey>();

        public ColumnInfo DisplayColumn { get; private set; }

        public string DisplayColumnName => DisplayColumn.Name;

        /// <summary>The table id of a category's instance or symbol table.</summary>
        public static string GetTableId(BuiltInCategory category, ElementTypeEnum elementType)
        {
            return "TabN_" + category + "_" + elementType;
        }

        public void AddColumn(ColumnInfo columnInfo)
        {
            Add(columnInfo.ColumnId, columnInfo);
        }

        public TableInfo WithColumn(BuiltInParameter parameter, DataType dataType)
        {
            AddColumn(new ColumnInfo(parameter, dataType));
            return this;
        }

        public TableInfo WithColumn(string columnId, DataType dataType)
        {
            AddColumn(new ColumnInfo(columnId, dataType));
            return this;
        }

        public TableInfo WithDisplayColumn(BuiltInParameter parameter, DataType dataType)
        {
            return WithColumn(parameter, dataType).AsDisplayColumn(ColumnInfo.GetColumnId(parameter));
        }

        public TableInfo WithDisplayColumn(string columnId, DataType dataType)
        {
            return WithColumn(columnId, dataType).AsDisplayColumn(columnId);
        }

        public TableInfo WithPrimaryKey(BuiltInParameter parameter)
        {
            return WithPrimaryKey(ColumnInfo.GetColumnId(parameter));
        }

        public TableInfo WithPrimaryKey(string columnId)
        {
            PrimaryKeys.Add(columnId);
            return this;
        }

        public TableInfo WithForeignKey(BuiltInParameter parameter, string refTableId, BuiltInParameter refParameter)
        {
            return WithForeignKey(ColumnInfo.GetColumnId(parameter), refTableId, refParameter);
        }

        public TableInfo WithForeignKey(BuiltInParameter parameter, string refTableId, string refColumnId)
        {
            return WithForeignKey(ColumnInfo.GetColumnId(parameter), refTableId, refColumnId);
        }

        public TableInfo WithForeignKey(string columnId, string refTableId, BuiltInParameter refParameter)
        {
            return WithForeignKey(this[columnId], refTableId, new ColumnInfo(refParameter, this[columnId].DataType));
        }

        public TableInfo WithForeignKey(string columnId, string refTableId, string refColumnId)
        {
            return WithForeignKey(this[columnId], refTableId, new ColumnInfo(refColumnId, this[columnId].DataType));
        }

        public TableInfo With(Action<TableInfo> setup)
        {
            setup(this);
            return this;
        }

        public TableInfo With(Action<TableInfo, string> setup, string argument)
        {
            setup(this, argument);
            return this;
        }

        public TableInfo With(Action<TableInfo, string, string> setup, string argument1, string argument2)
        {
            setup(this, argument1, argument2);
            return this;
        }

        /// <summary>Hands a built-in parameter to a setup that takes a column id.</summary>
        public TableInfo With(Action<TableInfo, string, string, string, string> setup,
            string argument1, string argument2, string argument3, BuiltInParameter parameter)
        {
            setup(this, argument1, argument2, argument3, ColumnInfo.GetColumnId(parameter));
            return this;
        }

        public override string ToString()
        {
            return Name + " (" + TableId + ")";
        }

        TableInfo AsDisplayColumn(string columnId)
        {
            DisplayColumn = this[columnId];
            return this;
        }

        TableInfo WithForeignKey(ColumnInfo column, string refTableId, ColumnInfo refColumn)
        {
            ForeignKeys.Add(new ForeignKey(column, refTableId, refColumn));
            return this;
        }
    }
}
