namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The rebars and the walls that host them.
    /// </summary>
    public class RebarOnWallList : APIObjectList
    {
    }
}
