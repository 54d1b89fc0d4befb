namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The elements and the rooms they stand in, by phase and design option.
    /// </summary>
    public class RoomAssociationsList : APIObjectList
    {
    }
}
