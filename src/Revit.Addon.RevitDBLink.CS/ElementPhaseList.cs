namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The elements and the phases that create them.
    /// </summary>
    public class ElementPhaseList : APIObjectList
    {
    }
}
