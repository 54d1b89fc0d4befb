using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The table of a category's types (symbols).
    /// </summary>
    public class SymbolTableInfo : TableInfo
    {
        public SymbolTableInfo(BuiltInCategory category) : this(GetTableId(category, ElementTypeEnum.SYMBOL))
        {
        }

        protected SymbolTableInfo(string tableId) : base(tableId, null)
        {
        }
    }
}
