using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The Revit objects of the active document that fill one table.
    /// </summary>
    public class APIObjectList
    {
        /// <summary>The document that the add-in command works on.</summary>
        public static Document ActiveDocument { get; set; }
    }
}
