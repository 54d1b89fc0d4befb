namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The lighting fixtures and the ceilings that host them.
    /// </summary>
    public class LightingFixtureOnCeilingList : APIObjectList
    {
    }
}
