namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The rebars and the structural columns that host them.
    /// </summary>
    public class RebarOnColumnList : APIObjectList
    {
    }
}
