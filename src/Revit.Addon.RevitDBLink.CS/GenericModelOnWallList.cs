namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The generic models and the walls that host them.
    /// </summary>
    public class GenericModelOnWallList : APIObjectList
    {
    }
}
