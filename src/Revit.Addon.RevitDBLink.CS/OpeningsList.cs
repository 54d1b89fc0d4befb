namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The openings of the document.
    /// </summary>
    public class OpeningsList : APIObjectList
    {
    }
}
