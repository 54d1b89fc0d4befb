using System.Collections.Generic;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// Which shared or project parameters become columns: all but the exceptions, or,
    /// where they are ignored, only the exceptions.
    /// </summary>
    public class ExportImportConfig
    {
        public bool IgnoreSharedParameters { get; set; }

        /// <summary>
        /// Starts empty so a default instance works without a settings file. LoadSettings replaces
        /// it with the trimmed names from the file.
        /// </summary>
        public List<string> IgnoreSharedParametersExceptions { get; set; } = new List<string>();
    }
}
