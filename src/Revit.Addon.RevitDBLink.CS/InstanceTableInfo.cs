using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The table of a category's elements, keyed by their id.
    /// </summary>
    public class InstanceTableInfo : TableInfo
    {
        public InstanceTableInfo(BuiltInCategory category)
            : base(GetTableId(category, ElementTypeEnum.INSTANCE), null)
        {
            WithColumn(BuiltInParameter.ID_PARAM, DataType.INTEGER)
                .WithPrimaryKey(BuiltInParameter.ID_PARAM);
        }
    }
}
