namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The openings and the floors that host them.
    /// </summary>
    public class OpeningOnFloorList : APIObjectList
    {
    }
}
