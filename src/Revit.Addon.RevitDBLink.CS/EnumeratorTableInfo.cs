namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The table of an enumeration's members: their index, which foreign keys refer to, and their name.
    /// </summary>
    public class EnumeratorTableInfo : TableInfo
    {
        public EnumeratorTableInfo(string tableId, EnumeratorList enumeratorList) : base(tableId, enumeratorList)
        {
            WithColumn("ColN_CST_EnumIndex", DataType.INTEGER)
                .WithDisplayColumn("ColN_CST_EnumName", DataType.TEXT)
                .WithPrimaryKey("ColN_CST_EnumIndex");
        }
    }
}
