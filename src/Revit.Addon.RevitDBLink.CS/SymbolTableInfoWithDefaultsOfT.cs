using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// A symbol table for one kind of type of a category, such as "TabN_OST_Rebar_SYMBOL_RebarShape".
    /// </summary>
    public class SymbolTableInfoWithDefaults<T> : SymbolTableInfoWithDefaults where T : ElementType
    {
        public SymbolTableInfoWithDefaults(BuiltInCategory category)
            : base(GetTableId(category, ElementTypeEnum.SYMBOL) + "_" + typeof(T).Name)
        {
        }
    }
}
