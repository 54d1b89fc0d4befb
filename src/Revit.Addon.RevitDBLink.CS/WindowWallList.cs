namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The windows and the walls that host them.
    /// </summary>
    public class WindowWallList : APIObjectList
    {
    }
}
