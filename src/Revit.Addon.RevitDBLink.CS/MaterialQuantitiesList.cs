namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The material quantities of the elements.
    /// </summary>
    public class MaterialQuantitiesList : APIObjectList
    {
    }
}
