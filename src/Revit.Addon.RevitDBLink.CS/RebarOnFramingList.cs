namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The rebars and the structural framing that hosts them.
    /// </summary>
    public class RebarOnFramingList : APIObjectList
    {
    }
}
