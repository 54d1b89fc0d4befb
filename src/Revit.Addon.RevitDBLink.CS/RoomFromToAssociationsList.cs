namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The doors and windows and the rooms they lead from and to, by phase and design option.
    /// </summary>
    public class RoomFromToAssociationsList : APIObjectList
    {
    }
}
