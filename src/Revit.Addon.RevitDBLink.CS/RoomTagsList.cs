namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The room tags of the document.
    /// </summary>
    public class RoomTagsList : APIObjectList
    {
    }
}
