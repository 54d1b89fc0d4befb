namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The curtain wall panels and the walls that host them.
    /// </summary>
    public class CurtainWallPanelOnWallList : APIObjectList
    {
    }
}
