namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The categories of the document.
    /// </summary>
    public class CategoriesList : APIObjectList
    {
    }
}
