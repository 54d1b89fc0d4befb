namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The assembly codes (Uniformat) of the document.
    /// </summary>
    public class AssemblyCodesList : APIObjectList
    {
    }
}
