/*
 * Exports schedule tables into an Access database file through two routes. DAO, via one static
 * engine shared by all instances, builds and checks the schema: tables, fields, primary-key
 * indexes, relations and lookup properties. An OLE DB connection is used for data access through
 * commands, adapters and command builders. SetDatabase or SelectDatabase must store the file path
 * first, because every DAO method and Open read it. DAO databases are opened and closed inside
 * each call, while the OLE DB connection lives from Open until Dispose. Field names are matched
 * without regard to case, but table names are matched exactly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows.Forms;
using Autodesk.Revit.Exceptions;
using System.Runtime.InteropServices;
using System.IO;

using System.Text.RegularExpressions;
using UserInterfaceUtility.Framework.Processes;

using Microsoft.Office.Interop.Access.Dao;
using Index = Microsoft.Office.Interop.Access.Dao.Index;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// A helper class to export Schedule to Access 2007 database.
    /// Using OleDB Connection to fulfill this.
    /// </summary>
    class MSAccessDriver2007 : IDatabaseDriver, IDisposable
    {
        /// <summary>
        /// Passed wherever a DAO call takes an optional COM argument that is left at its default.
        /// </summary>
        static object Missing = System.Type.Missing;
        /// <summary>
        /// Created by the first constructor call and reused by every later instance; CanExport
        /// builds its own short-lived engine instead.
        /// </summary>
        static DBEngineClass m_EngineClass;
        public event ProgressHandler PerformProgressStep;
        /// <summary>
        /// Raised once per table in the first pass of CreateDatabase and once per foreign key in
        /// its second pass, so a listener can size its progress bar to tables plus foreign keys.
        /// </summary>
        public void ProgressStep()
        {
            if (PerformProgressStep != null) PerformProgressStep();
        }

        /// <summary>
        /// Stays null until Open runs; after a failed Open it holds a closed connection, which
        /// Dispose tolerates.
        /// </summary>
        OleDbConnection m_Connection;
        /// <summary>
        /// Path of the Access file, set by SetDatabase or SelectDatabase; CompareToExpected also
        /// uses its directory to resolve relative paths and find the comparison tool.
        /// </summary>
        string m_filename;
        /// <summary>
        /// Used by callers to turn a column data type into the SQL type name for this engine.
        /// </summary>
        Dictionary<DataType, string> m_dataTypeMap = new Dictionary<DataType, string>();
        /// <summary>
        /// Nothing here adds entries; KeywordsMap hands out this same instance, so any entries come
        /// from callers.
        /// </summary>
        Dictionary<string, string> m_keyworksMap = new Dictionary<string, string>();
        /// <summary>
        /// MSAccessDriver constructor.
        /// </summary>
        internal MSAccessDriver2007()
        {
            // The check only guards the static engine; the type map below is per instance and
            // refilled on every construction.
            if (m_EngineClass == null)
            {
                m_EngineClass = new DBEngineClass();
            }
            m_dataTypeMap.Add(DataType.DOUBLE, "double");
            m_dataTypeMap.Add(DataType.TEXT, "varchar"); //when table has primary keys, do not use "memo"
            m_dataTypeMap.Add(DataType.INTEGER, "int");
        }



        /// <summary>
        /// Dispose method, for close the opened database connection.
        /// </summary>
        public void Dispose()
        {
            // Only the OLE DB connection needs closing here, since DAO databases are never kept
            // open between calls.
            Log.WriteLine("MSAccessDriver dispose");
            if (m_Connection != null)
            {
                if (m_Connection.State != ConnectionState.Closed)
                {
                    Log.WriteLine("Close Connection");
                    m_Connection.Close();
                }
            }
        }

        /// <summary>
        /// Get the database type.
        /// </summary>
        public DatabaseManager.DatabaseType Type
        {
            get
            {
                return DatabaseManager.DatabaseType.MSAccess2007;
            }
        }

        /// <summary>
        /// Only the space character is reported as invalid.
        /// </summary>
        public char[] InvalidCharacters
        {
            get
            {
                //http://office.microsoft.com/en-au/access-help/CH060822391033.aspx
                return " ".ToCharArray();
            }
        }

        /// <summary>
        /// Removes every '.', '!', '`', '[' and ']', then trims, then cuts to 64 characters. For
        /// example, " Room.Name! " becomes " RoomName " and then "RoomName". Only the input is
        /// checked for emptiness, so a name made only of removed characters, such as "[]", comes
        /// back as an empty string.
        /// </summary>
        public string GetValidCoumnName(string columnName)
        {
            var normalizedName = columnName;
            if (string.IsNullOrEmpty(normalizedName)) throw new Autodesk.Revit.Exceptions.ArgumentException(RDBResource.GetString("Exception_ColumnNameIsEmpty"), "columnName");

            normalizedName = Regex.Replace(normalizedName, @"[\.!`\[\]]", m => string.Empty);
            normalizedName = normalizedName.Trim();
            if (normalizedName.Length > 64)
                normalizedName = normalizedName.Substring(0, 64);
            return normalizedName;
        }

        /// <summary>
        /// Rejects names longer than 64 characters. The pattern needs at least one character,
        /// forbids a leading space, and forbids '.', '!', '`', '[' and ']' anywhere. "Area" passes,
        /// while " Area", "Room.Name" and "" fail. Trailing spaces are allowed.
        /// </summary>
        public bool IsValidColumnName(string columnName)
        {
            Regex re = null;
            if (columnName.Length > 64)
            {
                return false;
            }
            re = new Regex(@"^[^ \.!`\[\]][^\.!`\[\]]*$");//no space first, no . ! ` [ ] at all
            return re.Match(columnName).Success;
        }

        public Dictionary<String, String> KeywordsMap
        {
            get { return m_keyworksMap; }
        }

        //{DataType, DataTypeString} map
        public Dictionary<DataType, string> DataTypeMap
        {
            get { return m_dataTypeMap; }
        }


        /// <summary>
        /// See the dll exists or not. 
        /// </summary>
        public static bool CanExport
        {
            // Any exception while creating the DAO engine is taken to mean export is not possible;
            // the created engine is discarded.
            get
            {
                try
                {
                    DBEngineClass dbEngine = new DBEngineClass();
                }
                catch (Exception) { return false; }
                return true;
            }
        }

        public bool SetDatabase(string connectionstring)
        {
            // Stores the string as a file path without checking it and clears the shared
            // Excel-export flag, so the call always returns true.
            DatabaseManager.isExcelExport = false;
            m_filename = connectionstring;
            return true;
        }

        public bool SelectDatabase()
        {
            DatabaseManager.isExcelExport = false;
            // OverwritePrompt is off because an existing file is not replaced: CreateDatabase
            // opens and extends it.
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.OverwritePrompt = false;
                dlg.DefaultExt = "mdb";
                dlg.Filter = RDBResource.GetString("SaveFileDialog_Filter");
                dlg.Title = RDBResource.GetString("SaveFileDialog_Title");
                // In debug mode the suggested name is the active document title, a dash and a
                // yyyyMMdd-HHmmss timestamp, or the timestamp alone when there is no active
                // document.
                if (Command.ConfigFile.Debug)
                {
                    string filename = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                    if (APIObjectList.ActiveDocument != null) filename = APIObjectList.ActiveDocument.Title + "-" + filename;
                    dlg.FileName = filename;
                }
                //then get the filename from the dialog
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                m_filename = dlg.FileName;
            }

            return true;
        }

        /// <summary>
        /// Get string value for the select sql statetment.
        /// </summary>
        /// <param name="sqlstatement">select query sql</param>
        /// <param name="value">string value as result</param>
        /// <returns>success or fail</returns>
        public bool RetrieveValue(String sqlstatement, ref String value)
        {
            // A missing file returns false before DAO is touched; in that case and when the query
            // yields no rows, value is left as the caller passed it.
            if (!File.Exists(m_filename))
                return false;
            bool success = false;
            Database db = null;
            Recordset rs = null;
            try
            {
                db = m_EngineClass.OpenDatabase(m_filename);
            
                // A snapshot recordset is read-only, and only the first field of the first row is
                // read.
                rs = db.OpenRecordset(sqlstatement, RecordsetTypeEnum.dbOpenSnapshot, Missing, Missing);
                if (!rs.EOF)
                {
                    value = rs.Fields[0].Value as string;
                    success = true;
                }
            }
            catch (Exception e) { Log.WriteWarning(e.ToString()); }
            finally
            {
                // The recordset is closed before its database, and both are closed even when the
                // query throws; such exceptions become a logged warning and a false result.
                if (rs != null)
                    rs.Close();
                if (db != null)
                    db.Close();
            }
            return success;
        }

        #region Check Db Valid

        /// <summary>
        /// Uses the default string comparer, so table lookups are case-sensitive, unlike field
        /// lookups. Add throws if two table defs share a name.
        /// </summary>
        private Dictionary<string, TableDef> GetTables(Database db)
        {
            Dictionary<string, TableDef> result = new Dictionary<string, TableDef>();
            foreach (TableDef tableDef in db.TableDefs)
            {
                result.Add(tableDef.Name, tableDef);
            }
            return result;
        }

        /// <summary>
        /// Keys are the lower-cased field names from GetFieldMapKey. When two fields differ only in
        /// case, the first one is kept and each later one is logged and skipped. An exception on
        /// one field is logged with the table and field name, and the loop goes on with the next
        /// field.
        /// </summary>
        private Dictionary<string, Field> GetFields(TableDef tableDef)
        {
            string tableName = tableDef.Name;
            Dictionary<string, Field> result = new Dictionary<string, Field>();
            foreach (Field field in tableDef.Fields)
            {
                if (field == null)
                {
                    Log.WriteWarning("Fields are null related with Table '{0}'", tableName);
                }
                string fieldName = string.Empty;
                try
                {
                    fieldName = field.Name;
                    string key = GetFieldMapKey(fieldName);
                    if (!result.ContainsKey(key))
                    {
                        result.Add(key, field);
                    }
                    else
                    {
                        Log.WriteWarning("Field name '{0}' conflicts with an existing one '{1}' in table '{2}'", field.Name, result[key].Name, tableName);
                        continue;
                    }
                }
                catch (Exception e)
                {
                    Log.WriteWarning(tableName + ":" + fieldName);
                    Log.WriteWarning(e.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the key that is used to index the field in the field map
        /// The key is always lower case
        /// In order to use the key to get the field, the key must be converted to lower case too.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private string GetFieldMapKey(string fieldName)
        {
            // ToLower without arguments follows the current culture's casing rules, so every
            // insert and lookup must go through this method to stay consistent.
            return fieldName.ToLower();
        }

        /// <summary>
        /// Keyed by exact index name; CreateDatabase uses it only to see whether "PK_&lt;table&gt;"
        /// already exists.
        /// </summary>
        private Dictionary<string, Index> GetIndexes(TableDef td)
        {
            Dictionary<string, Index> result = new Dictionary<string, Index>();
            foreach (Index index in td.Indexes)
            {
                result.Add(index.Name, index);
            }
            return result;
        }

        /// <summary>
        /// Read once per CreateDatabase call, so relations appended during that call are not in the
        /// returned map.
        /// </summary>
        private Dictionary<string, Relation> GetRelations(Database db)
        {
            Dictionary<string, Relation> result = new Dictionary<string, Relation>();
            foreach (Relation relation in db.Relations)
            {
                result.Add(relation.Name, relation);
            }
            return result;
        }

        /// <summary>
        /// Lets SetProperty decide between updating an existing DAO property and creating a new
        /// one.
        /// </summary>
        private Dictionary<string, Property> GetProperties(Field f)
        {
            Dictionary<string, Property> result = new Dictionary<string, Property>();
            foreach (Property prop in f.Properties)
            {
                result.Add(prop.Name, prop);
            }
            return result;
        }

        #endregion

        #region Create New Database

        /// <summary>
        /// Create a field of the table def for the column.
        /// </summary>
        /// <param name="td">the table def</param>
        /// <param name="ci">the column</param>
        /// <returns>the created field, or null for an unknown data type</returns>
        private Field CreateFieldForTableDef(TableDef td, ColumnInfo ci)
        {
            // INTEGER maps to DAO long and TEXT to a 255-character text field. AllowZeroLength
            // lets empty strings be stored instead of being rejected. Any other data type yields
            // null.
            switch (ci.DataType)
            {
                case DataType.DOUBLE:
                    return td.CreateField(ci.Name, DataTypeEnum.dbDouble, Missing);
                case DataType.INTEGER:
                    return td.CreateField(ci.Name, DataTypeEnum.dbLong, Missing);
                case DataType.TEXT:
                    Field f = td.CreateField(ci.Name, DataTypeEnum.dbText, 255);
                    f.AllowZeroLength = true;
                    return f;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Runs in two passes inside one try. The first pass creates or extends every table:
        /// missing fields, a primary-key index, then appending new table defs. The second adds
        /// foreign-key relations and lookup properties. Relations come last so that every
        /// referenced table already exists, whatever order the set is walked in. Any exception ends
        /// the run with false and its message in errorMessage, and the database is closed in every
        /// case.
        /// </summary>
        public bool CreateDatabase(TableInfoSet tableinfoset, out string errorMessage)
        {
            Database db = null;
            errorMessage = string.Empty;
            try
            {
                // An existing file is opened and extended rather than recreated, so tables, fields
                // and data already in it are kept.
                if (File.Exists(m_filename))
                {
                    Log.WriteLine("database file: '{0}' already exists", m_filename);
                    db = m_EngineClass.OpenDatabase(m_filename);
                }
                else
                {
                    Log.WriteLine("database file: '{0}' does not exist, creating one", m_filename);
                    db = m_EngineClass.CreateDatabase(m_filename, ";LANGID=0x0409;CP=1252;COUNTRY=0");
                }

                Log.WriteLine("Create TableDef ...");
                Log.Indent();
                Dictionary<string, TableDef> existingTableDefs = GetTables(db);
                foreach (TableInfo table in tableinfoset.Values)
                {
                    if (Command.ConfigFile.Debug)
                    {
                        Log.WriteLine("Create TableDef:" + table.Name);
                    }
                    // Throwing here aborts the whole run; the outer catch turns it into a false
                    // result.
                    if (string.IsNullOrEmpty(table.Name))
                    {
                        string msg = "Table name is not found for '" + table.TableId + "'";
                        Log.WriteLine(msg);
                        throw new Autodesk.Revit.Exceptions.ArgumentException(msg);
                    }
                    TableDef td;
                    bool bAddTd = false;
                    if (!existingTableDefs.TryGetValue(table.Name, out td))
                    {
                        td = db.CreateTableDef(table.Name);
                        bAddTd = true;
                    }

                    // For a newly created table def this map starts empty, so every column gets a
                    // field.
                    Dictionary<string, Field> fields = GetFields(td);
                    foreach (ColumnInfo ci in table.Values)
                    {
                        string fieldMapKey = GetFieldMapKey(ci.Name);
                        // Columns already present keep their current type; only missing ones are
                        // created, using the case-insensitive key.
                        if (!fields.ContainsKey(fieldMapKey))
                        {
                            Field fd = CreateFieldForTableDef(td, ci);
                            td.Fields.Append(fd);
                            fields.Add(fieldMapKey, fd);
                        }
                    }

                    // The index is named after the table, so a table "Rooms" gets "PK_Rooms". An
                    // existing index with that name is left as it is, even if the key columns
                    // differ. PrimaryKeys holds column keys, which table[...] resolves to column
                    // names, and the index fields follow that order.
                    if (table.PrimaryKeys.Count > 0)
                    {
                        Dictionary<string, Index> indexes = GetIndexes(td);
                        string pkName = string.Format("PK_{0}", table.Name);
                        if (!indexes.ContainsKey(pkName))
                        {
                            Index idx = td.CreateIndex("PK_" + table.Name);
                            idx.Primary = true;
                            idx.Unique = true;
                            IndexFields pkFields = (IndexFields)idx.Fields;
                            for (int i = 0; i < table.PrimaryKeys.Count; i++)
                            {
                                string fieldName = table[table.PrimaryKeys[i]].Name;
                                pkFields.Append(idx.CreateField(fieldName));
                            }
                            td.Indexes.Append(idx);
                        }
                    }

                    if (Command.ConfigFile.Debug)
                    {
                        if (table.PrimaryKeys.Count > 1)
                        {
                            Log.WriteLine(table);
                            Log.WriteLine("\t\tPrimary Keys: " + table.PrimaryKeys.Concate(k => k, string.Empty, "[", "]"));
                            Log.WriteNotice("\tPlease don't forget to implement GetPrimaryKeyValues method to this table, because it has multiple primary keys");
                        }
                    }
                    // Only newly created table defs are appended, since existing ones are already
                    // in the database. Adding the new one to existingTableDefs lets the second
                    // pass find it.
                    if (bAddTd)
                    {
                        try
                        {
                            db.TableDefs.Append(td);
                            existingTableDefs.Add(table.Name, td);
                        }
                        catch (Exception e) //if it has been appended, exception will throw
                        {
                            Log.WriteWarning("Append TableDef '{0}' to database", table);
                            Log.WriteWarning(e.ToString());
                            throw;
                        }
                    }
                    ProgressStep();
                }
                Log.Unindent();
                Log.WriteLine("Create TableDef Finished");


                Log.WriteLine("Check foreign keys ...");
                Log.Indent();
                Dictionary<string, Relation> relations = GetRelations(db);
                foreach (TableInfo table in tableinfoset.Values)
                {
                    // Every table appended in the first pass is in this map, so only a table whose
                    // lookup failed there is skipped.
                    if (!existingTableDefs.ContainsKey(table.Name))
                    {
                        Log.WriteWarning("Table def not found: {0}", table);
                        continue;
                    }
                    TableDef td = existingTableDefs[table.Name];
                    Dictionary<string, Field> fields = GetFields(td);
                    foreach (ForeignKey key in table.ForeignKeys)
                    {
                        if (Command.ConfigFile.DebugSQL)
                        {
                            Log.WriteLine("----");
                            Log.WriteLine("KEY    : {0} [{1}]({2})", table, key.ColumnName, key.ColumnId);
                            Log.WriteLine("REF KEY: [{0}]({1}) [{2}]({3})", key.RefTableName, key.RefTableId, key.RefColumnName, key.RefColumnId);
                        }

                        // The referenced table must exist in the database by name; its metadata is
                        // then taken from the set by id.
                        if (!existingTableDefs.ContainsKey(key.RefTableName))
                        {
                            Log.WriteWarning("Reference table '{0}' of table '{1}' not found", key.RefTableName, table.Name);
                            continue;
                        }
                        TableInfo refTable = tableinfoset[key.RefTableId];

                        // Named "FK_<table>_<column>", so column "LevelId" of table "Doors" gives
                        // "FK_Doors_LevelId". The referenced table is the primary side, and the
                        // relation field maps the referenced column to this table's column.
                        string relationKey = string.Format("FK_{0}_{1}", table.Name, key.ColumnName);
                        if (!relations.ContainsKey(relationKey))
                        {
                            try
                            {
                                Relation rel = db.CreateRelation(relationKey, key.RefTableName, table.Name);
                                Field field = rel.CreateField(key.RefColumnName);
                                field.ForeignName = key.ColumnName;
                                rel.Fields.Append(field);
                                db.Relations.Append(rel);
                            }
                            catch (COMException createErr)
                            {
                                // COM errors are logged rather than rethrown, so a failed relation
                                // does not make CreateDatabase return false.
                                if (createErr.ErrorCode != -2146824662)//Index Exists, ignore it
                                    Log.WriteError(RDBResource.GetString("MSAccessDriver_CheckForeignKey_Failed"),
                                        table.Name, key.ColumnName, key.RefTableName, key.RefColumnName, createErr.ToString(), Environment.NewLine);
                            }
                        }

                        // Turns the foreign-key field into a lookup that shows the referenced
                        // table's display column while storing the key. The field comes from the
                        // map read before this loop, so the foreign-key column must already exist
                        // in the table; otherwise the lookup throws and the outer catch ends the
                        // run.
                        if (refTable.DisplayColumn != null)
                        {
                            Field field = fields[GetFieldMapKey(key.ColumnName)];
                            string sqlDisplay = String.Format("select [{0}], [{1}] from [{2}]", key.RefColumnName, refTable.DisplayColumnName, key.RefTableName);
                            Dictionary<string, Property> propertyMap = GetProperties(field);
                            SetProperty(field, propertyMap, "DisplayControl", 110, (short)DataTypeEnum.dbInteger); //Create Value List
                            SetProperty(field, propertyMap, "RowSourceType", "Table/Query", (short)DataTypeEnum.dbText);
                            SetProperty(field, propertyMap, "RowSource", sqlDisplay, (short)DataTypeEnum.dbMemo);
                            SetProperty(field, propertyMap, "BoundColumn", 1, (short)DataTypeEnum.dbInteger); //Get X in ("X", "Y"),ignore "Y"
                            SetProperty(field, propertyMap, "ColumnCount", 2, (short)DataTypeEnum.dbInteger); //Show 2 columns
                            SetProperty(field, propertyMap, "ColumnHeads", false, (short)DataTypeEnum.dbBoolean); //Not use header          
                            SetProperty(field, propertyMap, "ColumnWidths", "0;1440", (short)DataTypeEnum.dbText); //Set width to 2 columns
                        }
                        ProgressStep();
                    }
                }
                Log.Unindent();
                Log.WriteLine("Check foreign keys Finished");
            }
            catch (Exception e)
            {
                Log.WriteLine(e.ToString());
                errorMessage = e.Message;
                return false;
            }
            finally
            {
                if (db != null)
                    db.Close();
            }

            return true;
        }

        /// <summary>
        /// Create/Update Property for Field 
        /// </summary>
        private void SetProperty(Field field, Dictionary<string, Property> map, string propertyname, object value, short objecttype)
        {
            Property prop = null;
            if (map.TryGetValue(propertyname, out prop))
            {
                prop.Value = value;
            }
            else
            {
                prop = field.CreateProperty(propertyname, objecttype, value);
                try
                {
                    field.Properties.Append(prop);
                }
                catch (Exception e)
                {
                    Log.WriteWarning("prop[Name]{0}[Type]{1}[Value]{2}", prop.Name, prop.Type, prop.Value);
                    Log.WriteWarning(e.ToString());
                }
            }
        }
        #endregion

        #region Check Schedule DB Valid

        /// <summary>
        /// Check the schedule database is valid or not.
        /// </summary>
        /// <returns></returns>
        public bool IsDatabaseValid(TableInfoSet tableinfoset)
        {
            // Returns true when at least one expected table is in the file and every column of
            // each table found has a field, matched without regard to case. Expected tables absent
            // from the file are ignored. Instance and symbol tables get missing custom columns
            // added instead of failing. The database is closed on each return after it is opened.
            if (!File.Exists(m_filename))
            {
                Log.WriteLine(string.Format("Database Invalid: file '{0}' not exist", m_filename));
                return false;
            }
            int countTableFound = 0;
            Database db = null;
            try
            {
                db = m_EngineClass.OpenDatabase(m_filename);
            }
            catch (Exception e) 
            {
                Log.WriteLine("Database Invalid: " + e.ToString());
                if (db != null) db.Close();
            }
            // The database is null only if OpenDatabase threw.
            if (db == null)
            {
                Log.WriteLine("Database Invalid: Open database failed using EngineClass.OpenDatabase");
                return false; //It seems this step will never fail, when the file is not found, ofcourse I've checked.
            }

            Dictionary<string, TableDef> existingTableDefs = GetTables(db);
            foreach (TableInfo table in tableinfoset.Values)
            {
                TableDef td;
                if (existingTableDefs.TryGetValue(table.Name, out td))
                {
                    countTableFound++;
                    // Only these two table kinds may gain new custom columns after the file was
                    // first created.
                    bool bCustomTable = table is InstanceTableInfo || table is SymbolTableInfo; //custom table may not have custom columns , since only schedule has ...
                    Dictionary<string, Field> fields = GetFields(td);
                    foreach (ColumnInfo column in table.Values)
                    {
                        string fieldMapKey = GetFieldMapKey(column.Name);
                        if (!fields.ContainsKey(fieldMapKey))
                        {
                            // A missing custom column of such a table is created and the loop
                            // moves on. Any other missing column, or a failed add, ends the check
                            // with false.
                            if (bCustomTable && column is CustomColumnInfo)
                            {
                                try
                                {
                                    Field fd = CreateFieldForTableDef(td, column);
                                    td.Fields.Append(fd);
                                    fields.Add(fieldMapKey, fd);
                                    continue;
                                }
                                catch (Exception e) //if it has been appended, exceptin will throw
                                {
                                    Log.WriteWarning("Column '{0}' can't be added for table '{1}'", column.Name, table);
                                    Log.WriteWarning(e.ToString());
                                    db.Close();
                                    return false;
                                }
                            }
                            Log.WriteWarning("Column '{0}' is not found in table '{1}'", column.Name, table);
                            db.Close();
                            return false;
                        }
                    }
                }
            }

            if (db != null)
                db.Close();
            // A file holding none of the expected tables counts as invalid, even though no column
            // check failed.
            return countTableFound > 0;
        }

        public string GetDatabase()
        {
            return m_filename;
        }
        #endregion

        #region ADO.NET OLEDB 

        /// <summary>
        /// Open database connection.
        /// </summary>
        /// <returns>success or fail</returns>
        public bool Open()
        {
            // Uses the ACE OLE DB 12.0 provider with the stored file path as the data source. A
            // failed open shows a task dialog with the connection string and returns false.
            string connstring = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};", m_filename);
            m_Connection = new OleDbConnection(connstring);
            Log.WriteLine("ODBCDriver Opened");
            Log.WriteLine("Conn String = " + connstring);
            try
            {
                m_Connection.Open();
            }
            catch (Exception)
            {
                Autodesk.Revit.UI.TaskDialog.Show(RDBResource.GetString("Connect_Database_Failed"), string.Format(RDBResource.GetString("Check_Database_Connection"), connstring));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get schema 
        /// </summary>
        /// <param name="collectionname"></param>
        /// <param name="restrictionvalues"></param>
        /// <returns></returns>
        public DataTable GetSchema(String collectionname, String[] restrictionvalues)
        {
            // These members use m_Connection directly, so Open must have succeeded first.
            return m_Connection.GetSchema(collectionname, restrictionvalues);
        }

        /// <summary>
        /// Create the IDbCommand object.
        /// </summary>
        /// <returns></returns>
        public System.Data.Common.DbCommand CreateCommand()
        {
            return m_Connection.CreateCommand();
        }

        /// <summary>
        /// Create the IDbDataAdapter object using the input IDbCommand object.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public System.Data.Common.DbDataAdapter CreateAdapter(DbCommand cmd)
        {
            // The command must be an OleDbCommand, such as one returned by CreateCommand; other
            // command types fail the cast.
            return new OleDbDataAdapter((OleDbCommand)cmd);
        }

        public System.Data.Common.DbCommandBuilder CreateCommandBuilder(DbDataAdapter adapter)
        {
            // Like CreateAdapter, this needs an OleDbDataAdapter built by this driver.
            return new OleDbCommandBuilder((OleDbDataAdapter)adapter);
        }

        #endregion

        /// <summary>
        /// A relative expected path is resolved against the folder of the exported file. The
        /// comparison tool is searched next to the exported file, then in the add-in assembly
        /// folder, then under a path relative to the Revit install folder. A missing expected file,
        /// a missing tool or a tool that fails to start all return true. Only a completed run with
        /// a non-zero exit code returns false.
        /// </summary>
        public bool CompareToExpected(string expectedConnectionString)
        {
            Log.WriteLine("expectedConnectionString: {0}", expectedConnectionString);
            Log.WriteLine("m_filename: {0}", m_filename);
            string expected = expectedConnectionString;
            if (!Path.IsPathRooted(expected))
            {
                expected = Path.Combine(Path.GetDirectoryName(m_filename), expected);
            }
            if (!File.Exists(expected))
            {
                Log.WriteLine("Ignore comparing database because expected db file is not found, '{0}'", expected);
                return true;
            }

            string toolFile = Path.Combine(Path.GetDirectoryName(m_filename), "DbDiff.exe");
            if (!File.Exists(toolFile))
            {
                toolFile = Path.Combine(Command.CurrentAssemblyDirectory, "DbDiff.exe");
            }
            if (!File.Exists(toolFile))
            {
                toolFile = Path.Combine(Command.RevitInstalledDirectory, @"..\Regression\_RegressionTools\Addons\RevitDBLink", "DbDiff.exe");//_RegressionTools
            }

            if (File.Exists(toolFile))
            {
                if (File.Exists(expected))
                {
                    // Both paths are quoted so that spaces in folder names do not split the
                    // arguments, with the expected file first and the exported file second.
                    string arguments = string.Format("\"{0}\" \"{1}\"", expected, m_filename);
                    Log.WriteLine("Compare database command: {0} {1}", toolFile, arguments);
                    Process process = ProcessUtils.ProcessStart(toolFile, arguments, true, true);
                    if (process == null)
                    {
                        Log.WriteLine("[WARNING] Can't start comparison tool '{0}'!", toolFile);
                        return true;
                    }

                    //By waiting, user can't cancel it!
                    process.WaitForExit();
                    // The tool's exit code decides the result: 0 means the databases matched.
                    if (process.ExitCode == 0)
                    {
                        Log.WriteLine("Database comparison succeed!");
                        return true;
                    }
                    else
                    {
                        Log.WriteError("Database comparison failed! ExitCode: {0}", process.ExitCode);
                        return false;
                    }
                }
                return true;
            }
            else
            {
                Log.WriteLine("[WARNING] Comparison tool is not found '{0}'!", toolFile);
                return true;
            }
        }
    }
}
