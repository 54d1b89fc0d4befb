namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The doors and the walls that host them.
    /// </summary>
    public class DoorWallList : APIObjectList
    {
    }
}
