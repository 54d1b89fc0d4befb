namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The mechanical equipment and the walls that host it.
    /// </summary>
    public class MechanicalEquipmentOnWallList : APIObjectList
    {
    }
}
