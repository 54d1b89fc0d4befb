/*
 * Pairs a column with the column it refers to in another table, known only by its table id; the
 * ids come from the two columns, and the names are read on each call from the columns or, for the
 * referred table, from the resources.
 */
namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// A column that refers to a column of another table.
    /// </summary>
    public class ForeignKey
    {
        readonly ColumnInfo m_column;
        readonly ColumnInfo m_refColumn;

        public ForeignKey(ColumnInfo column, string refTableId, ColumnInfo refColumn)
        {
            m_column = column;
            RefTableId = refTableId;
            m_refColumn = refColumn;
        }

        public string ColumnId => m_column.ColumnId;

        public string ColumnName => m_column.Name;

        public string RefTableId { get; }

        public string RefTableName => RDBResource.GetString(RefTableId);

        public string RefColumnId => m_refColumn.ColumnId;

        public string RefColumnName => m_refColumn.Name;
    }
}
