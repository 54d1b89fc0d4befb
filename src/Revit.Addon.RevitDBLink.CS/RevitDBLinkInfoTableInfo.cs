namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The table that tells which version of Revit DB Link wrote the database.
    /// </summary>
    public class RevitDBLinkInfoTableInfo : TableInfo
    {
        public RevitDBLinkInfoTableInfo(string tableId) : base(tableId, null)
        {
            WithColumn("ColN_CST_Version", DataType.TEXT);
        }
    }
}
