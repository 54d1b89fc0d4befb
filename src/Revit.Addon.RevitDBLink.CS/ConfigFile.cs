namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// Which database the add-in writes, and how much it logs.
    /// </summary>
    public class ConfigFile
    {
        public DatabaseManager.DatabaseType DatabaseType { get; set; }

        /// <summary>
        /// Also prefills the save dialog's file name and adds per-table log lines.
        /// </summary>
        public bool Debug { get; set; }

        /// <summary>
        /// Logs each foreign key and the table it refers to while the database is built.
        /// </summary>
        public bool DebugSQL { get; set; }
    }
}
