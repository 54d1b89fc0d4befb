namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The OmniClass numbers of the document.
    /// </summary>
    public class ClassificationNumbersList : APIObjectList
    {
    }
}
