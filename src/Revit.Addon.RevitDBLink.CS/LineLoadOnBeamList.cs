namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The line loads and the beams that host them.
    /// </summary>
    public class LineLoadOnBeamList : APIObjectList
    {
    }
}
