namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The openings and the walls that host them.
    /// </summary>
    public class OpeningOnWallList : APIObjectList
    {
    }
}
