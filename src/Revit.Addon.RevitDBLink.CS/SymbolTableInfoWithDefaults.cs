using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// A symbol table keyed by the type's id, with the type's assembly code and OmniClass number
    /// linked to the tables that describe them.
    /// </summary>
    public class SymbolTableInfoWithDefaults : SymbolTableInfo
    {
        public SymbolTableInfoWithDefaults(BuiltInCategory category) : this(GetTableId(category, ElementTypeEnum.SYMBOL))
        {
        }

        protected SymbolTableInfoWithDefaults(string tableId) : base(tableId)
        {
            WithColumn(BuiltInParameter.ID_PARAM, DataType.INTEGER)
                .WithColumn(BuiltInParameter.UNIFORMAT_CODE, DataType.TEXT)
                .WithColumn(BuiltInParameter.OMNICLASS_CODE, DataType.TEXT)
                .WithPrimaryKey(BuiltInParameter.ID_PARAM)
                .WithForeignKey(BuiltInParameter.UNIFORMAT_CODE, "TabN_CST_AssemblyCodes", BuiltInParameter.UNIFORMAT_CODE)
                .WithForeignKey(BuiltInParameter.OMNICLASS_CODE, "TabN_CST_ClassificationNumbers", BuiltInParameter.OMNICLASS_CODE);
        }
    }
}
