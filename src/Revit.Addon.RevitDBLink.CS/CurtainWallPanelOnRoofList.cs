namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The curtain wall panels and the roofs that host them.
    /// </summary>
    public class CurtainWallPanelOnRoofList : APIObjectList
    {
    }
}
