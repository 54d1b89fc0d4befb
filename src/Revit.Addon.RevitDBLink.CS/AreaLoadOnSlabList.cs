namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The area loads and the slabs that host them.
    /// </summary>
    public class AreaLoadOnSlabList : APIObjectList
    {
    }
}
