namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The generic models and the roofs that host them.
    /// </summary>
    public class GenericModelOnRoofList : APIObjectList
    {
    }
}
