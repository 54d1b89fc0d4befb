namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The rebars and the structural foundations that host them.
    /// </summary>
    public class RebarOnFoundationList : APIObjectList
    {
    }
}
