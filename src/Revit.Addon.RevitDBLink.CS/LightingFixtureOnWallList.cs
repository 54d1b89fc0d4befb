namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The lighting fixtures and the walls that host them.
    /// </summary>
    public class LightingFixtureOnWallList : APIObjectList
    {
    }
}
