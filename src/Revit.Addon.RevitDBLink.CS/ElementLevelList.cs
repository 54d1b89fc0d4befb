namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The elements and their levels.
    /// </summary>
    public class ElementLevelList : APIObjectList
    {
    }
}
