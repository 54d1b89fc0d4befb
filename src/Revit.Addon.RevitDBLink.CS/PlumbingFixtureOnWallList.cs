namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The plumbing fixtures and the walls that host them.
    /// </summary>
    public class PlumbingFixtureOnWallList : APIObjectList
    {
    }
}
