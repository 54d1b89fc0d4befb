namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The elements and the spaces they stand in, by phase and design option.
    /// </summary>
    public class SpaceAssociationsList : APIObjectList
    {
    }
}
