namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The rebars and the floors that host them.
    /// </summary>
    public class RebarOnFloorList : APIObjectList
    {
    }
}
