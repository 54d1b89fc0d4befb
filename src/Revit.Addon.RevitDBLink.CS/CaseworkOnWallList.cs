namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The casework and the walls that host it.
    /// </summary>
    public class CaseworkOnWallList : APIObjectList
    {
    }
}
