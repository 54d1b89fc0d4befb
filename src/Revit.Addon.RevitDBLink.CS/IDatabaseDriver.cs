using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// A driver that creates, checks and reads one kind of database.
    /// </summary>
    public interface IDatabaseDriver
    {
        event ProgressHandler PerformProgressStep;

        /// <summary>
        /// Raises PerformProgressStep; does nothing when no handler is attached.
        /// </summary>
        void ProgressStep();

        DatabaseManager.DatabaseType Type { get; }

        char[] InvalidCharacters { get; }

        string GetValidCoumnName(string columnName);

        bool IsValidColumnName(string columnName);

        Dictionary<string, string> KeywordsMap { get; }

        /// <summary>
        /// Keys are the DataType values that DatabaseManager.GetDataType returns. Values are the
        /// native SQL type names.
        /// </summary>
        Dictionary<DataType, string> DataTypeMap { get; }

        bool SetDatabase(string connectionstring);

        bool SelectDatabase();

        /// <summary>
        /// value is passed by ref so a driver can leave it unchanged when no row comes back, as
        /// MSAccessDriver2003 does.
        /// </summary>
        bool RetrieveValue(string sqlstatement, ref string value);

        bool CreateDatabase(TableInfoSet tableinfoset, out string errorMessage);

        bool IsDatabaseValid(TableInfoSet tableinfoset);

        string GetDatabase();

        bool Open();

        DataTable GetSchema(string collectionname, string[] restrictionvalues);

        DbCommand CreateCommand();

        DbDataAdapter CreateAdapter(DbCommand cmd);

        DbCommandBuilder CreateCommandBuilder(DbDataAdapter adapter);

        /// <summary>
        /// In MSAccessDriver2003, only a comparison that runs and fails returns false.
        /// </summary>
        bool CompareToExpected(string expectedConnectionString);
    }
}
