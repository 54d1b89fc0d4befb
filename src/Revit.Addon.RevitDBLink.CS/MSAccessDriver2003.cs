/*
 * Implements the database driver for Access .mdb files through two routes: the DAO engine, one
 * static DBEngineClass shared by all instances, opens the file directly. DAO reads a single value,
 * creates or extends tables, fields, primary-key indexes and foreign-key relations, and checks an
 * existing file against a TableInfoSet. An OleDbConnection over the Jet provider serves commands,
 * adapters, command builders and schema queries. Each DAO method opens the file itself and closes
 * it before returning, so the methods share only the file name. That name must be set first
 * through SetDatabase or SelectDatabase, and Open must succeed before the connection-based members
 * are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.IO;
using System.Data;
using System.Data.Odbc;
using System.Data.Common;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Autodesk.Revit.UI;

using UserInterfaceUtility.Framework.Processes;

using dao;
using System.Runtime.InteropServices;


namespace Revit.Addon.RevitDBLink.CS
{
   /// <summary>
   /// Each instance holds the target file path and, after Open, a live OLE DB connection; the type
   /// and keyword maps belong to the instance, while the DAO engine is shared.
   /// </summary>
   class MSAccessDriver2003 : IDatabaseDriver, IDisposable
   {
      #region Fields

      /// <summary>
      /// Created by the first constructor call and reused by every later instance, including for
      /// all DAO opens in this class.
      /// </summary>
      private static dao.DBEngineClass m_EngineClass;

      /// <summary>
      /// Assigned only in Open; Dispose checks it for null, so it can run whether or not Open was
      /// called.
      /// </summary>
      private OleDbConnection m_Connection;
      /// <summary>
      /// Path of the .mdb file, set by SetDatabase or SelectDatabase; every DAO method and the OLE
      /// DB connection string read it.
      /// </summary>
      private String m_filename;


      /// <summary>
      /// Perform one progress step
      /// </summary>
      public event ProgressHandler PerformProgressStep;

      /// <summary>
      /// Perform progress handler
      /// </summary>
      public void ProgressStep()
      {
         // Raised only when a handler is attached, so CreateDatabase can call ProgressStep
         // unconditionally.
         if (PerformProgressStep != null)
            PerformProgressStep();
      }


      #endregion

      #region Interface IDatabaseDriver

      /// <summary>
      /// Filled in the constructor with one native type name for each of the three DataType values
      /// this driver handles.
      /// </summary>
      private Dictionary<DataType, String> m_dataTypeMap = new Dictionary<DataType, String>();
      /// <summary>
      /// Exposed through KeywordsMap; nothing in this class adds entries, so it starts and stays
      /// empty unless callers fill it.
      /// </summary>
      private Dictionary<String, String> m_keyworksMap = new Dictionary<string, string>();




      /// <summary>
      /// Driver Constructor
      /// </summary>
      internal MSAccessDriver2003()
      {
         // Only the first driver created in the process builds the engine; later instances reuse
         // the same object.
         if (m_EngineClass == null)
         {
            m_EngineClass = new dao.DBEngineClass();
         }

         // The same three DataType values are the only ones CreateFieldForTableDef turns into DAO
         // fields.
         m_dataTypeMap.Add(DataType.DOUBLE, "double");
         m_dataTypeMap.Add(DataType.TEXT, "varchar");
         m_dataTypeMap.Add(DataType.INTEGER, "int");
      }

      /// <summary>
      /// Disconnect database
      /// </summary>
      public void Dispose()
      {
         Log.WriteLine("MSAccessDriver dispose");

         if (m_Connection != null)
         {
            // Closing only a connection that is not already closed lets Dispose be called more
            // than once.
            if (m_Connection.State != ConnectionState.Closed)
            {
               Log.WriteLine("Close Connection");
               m_Connection.Close();
            }
         }
      }





      /// <summary>
      /// Database type
      /// </summary>
      public DatabaseManager.DatabaseType Type
      {
         get { return DatabaseManager.DatabaseType.MSAccess; }
      }

      /// <summary>
      /// Invalid characters for column name
      /// </summary>
      public char[] InvalidCharacters
      {
         // Reports just the space; the period, exclamation mark, backtick and square brackets are
         // handled by GetValidCoumnName and IsValidColumnName instead.
         get { return " ".ToCharArray(); }
      }
      /// <summary>
      /// Convert one string to valid column name
      /// </summary>
      /// <param name="columnName"></param>
      /// <returns></returns>
      public String GetValidCoumnName(String columnName)
      {
         String ret = columnName;
         // Null or empty input throws, but input that becomes empty after the cleanup below is
         // returned as an empty string, e.g. "[]" gives "".
         if (String.IsNullOrEmpty(ret))
            throw new ArgumentException(RDBResource.GetString("Exception_ColumnNameIsEmpty"), "columnName");

         // Removes every period, exclamation mark, backtick and square bracket; for example
         // "Area.Net [m2]" becomes "AreaNet m2".
         ret = Regex.Replace(ret, @"[\.!`\[\]]", delegate(Match m)
         {
            return String.Empty;
         });

         // Trimming after removal drops spaces left at either end, so the result does not start
         // with a space, which IsValidColumnName rejects.
         ret = ret.Trim();
         // Names longer than 64 characters are cut to their first 64, the same limit
         // IsValidColumnName enforces.
         const int MaxColumnLen = 64;
         if (ret.Length > MaxColumnLen)
            ret = ret.Substring(0, MaxColumnLen);
         return ret;
      }

      /// <summary>
      /// Check whether the string is valid for a column name from database SQL standard.
      /// </summary>
      public bool IsValidColumnName(String columnName)
      {
         Regex reg = null;
         // Names over 64 characters fail before the pattern is run.
         if (columnName.Length > 64) return false;

         // The first character may not be a space or any of . ! ` [ ]; later characters may be
         // spaces but not those five; at least one character is required. So "Area m2" passes,
         // while " Area", "Area.m2" and "" fail.
         reg = new Regex(@"^[^ \.!`\[\]][^\.!`\[\]]*$");
         return reg.Match(columnName).Success;
      }

      /// <summary>
      /// Map keywords, key - default keyword, value - new keyword
      /// </summary>
      public Dictionary<String, String> KeywordsMap
      {
         get { return m_keyworksMap; }
      }

      /// <summary>
      /// Map datatype, key - CLR type, value - native type
      /// </summary>
      public Dictionary<DataType, String> DataTypeMap
      {
         get { return m_dataTypeMap; }
      }

      /// <summary>
      /// Whether can export to this database
      /// </summary>
      public static bool CanExport
      {
         // Tests DAO availability by creating a throwaway engine; any exception during creation
         // yields false.
         get
         {
            try
            {
               DBEngineClass engine = new DBEngineClass();
            }
            catch (Exception)
            {
               return false;
            }

            return true;
         }
      }

      /// <summary>
      /// Set the database name for export
      /// </summary>
      /// <returns></returns>
      public bool SetDatabase(string connectionstring)
      {
         // Clears the shared Excel flag as SelectDatabase does, then stores the argument as the
         // file path without checking it, so this always returns true.
         DatabaseManager.isExcelExport = false;
         m_filename = connectionstring;

         return true;
      }

      /// <summary>
      /// Select the database name to open
      /// </summary>
      /// <returns></returns>
      public bool SelectDatabase()
      {
         DatabaseManager.isExcelExport = false; //Flag excel for deciding the text format
         using (SaveFileDialog dlg = new SaveFileDialog())
         {
            // No overwrite prompt because choosing an existing file is allowed: CreateDatabase
            // opens and extends it rather than replacing it.
            dlg.OverwritePrompt = false;
            dlg.DefaultExt = "mdb";
            dlg.Filter = RDBResource.GetString("SaveFileDialog_Filter");
            dlg.Title = RDBResource.GetString("SaveFileDialog_Title");
            // In debug configuration the dialog proposes a timestamped name in the form
            // yyyyMMdd-HHmmss, prefixed by the active document title and a hyphen when a document
            // is active.
            if (Command.ConfigFile.Debug)
            {
               String name = DateTime.Now.ToString("yyyyMMdd-HHmmss");
               if (APIObjectList.ActiveDocument != null)
                  name = APIObjectList.ActiveDocument.Title + "-" + name;
               dlg.FileName = name;
            }

            // Cancelling leaves m_filename unchanged and returns false.
            if (dlg.ShowDialog() != DialogResult.OK)
               return false;

            m_filename = dlg.FileName;
         }

         return true;
      }

      /// <summary>
      /// Get the first value of the SQL return result
      /// </summary>
      /// <param name="sqlstatement"></param>
      /// <returns></returns>
      public bool RetrieveValue(string sqlstatement, ref string value)
      {
         // A missing file returns false without touching DAO and leaves value unchanged.
         if (!File.Exists(m_filename))
            return false;

         bool ret = false;
         Database db = null;
         Recordset rs = null;

         try
         {
            db = m_EngineClass.OpenDatabase(m_filename, Missing, Missing, Missing);
            // A snapshot recordset is a read-only static copy, which is enough for reading one
            // value.
            rs = db.OpenRecordset(sqlstatement, RecordsetTypeEnum.dbOpenSnapshot, Missing, Missing);

            if (!rs.EOF)
            {
               // Only the first field of the first row is read; a non-string value becomes null
               // through the "as" cast, and ret is still true.
               value = rs.Fields[0].Value as string;
               ret = true;
            }
         }
         catch (Exception ex)
         {
            // Any DAO failure, such as invalid SQL, is logged as a warning and the method returns
            // false.
            Log.WriteWarning(ex.ToString());
         }
         finally
         {
            // The recordset is closed before the database it was opened from.
            if (rs != null)
               rs.Close();
            if (db != null)
               db.Close();
         }

         return ret;
      }

      /// <summary>
      /// Keys are table names exactly as DAO reports them and the dictionary compares
      /// case-sensitively, so TableInfo names must match table names exactly.
      /// </summary>
      private Dictionary<String, TableDef> GetTables(Database db)
      {
         Dictionary<String, TableDef> ret = new Dictionary<String, TableDef>();
         foreach (TableDef t in db.TableDefs)
         {
            ret.Add(t.Name, t);
         }
         return ret;
      }

      /// <summary>
      /// Get field dictionary from table definition
      /// </summary>
      /// <param name="tableDef"></param>
      /// <returns></returns>
      private Dictionary<String, Field> GetFields(TableDef tableDef)
      {
         String tableName = tableDef.Name;
         Dictionary<String, Field> ret = new Dictionary<String, Field>();
         // Fields are keyed by lower-cased name through GetFieldMapKey, so "Area" and "AREA" count
         // as one column; a second field with the same key is logged and left out of the map.
         foreach (Field f in tableDef.Fields)
         {
            if (f == null)
               Log.WriteWarning("Fields are null related with Table '{0}'", tableName);

            String fieldName = String.Empty;
            // An error while reading a field is logged with the table name and whatever name was
            // read so far, and the loop continues with the next field.
            try
            {
               fieldName = f.Name;
               String key = GetFieldMapKey(fieldName);
               if (!ret.ContainsKey(key))
                  ret.Add(key, f);
               else

                  Log.WriteWarning("Field name '{0}' conflicts with an existing one '{1}' in table '{2}'", f.Name, ret[key].Name, tableName);
            }
            catch (Exception ex)
            {
               Log.WriteWarning(tableName + ":" + fieldName);
               Log.WriteWarning(ex.ToString());
            }
         }
         return ret;
      }


      /// <summary>
      /// Defines how field names are matched; CreateDatabase and IsDatabaseValid use it for both
      /// map keys and lookups, so column names compare case-insensitively.
      /// </summary>
      private String GetFieldMapKey(String fieldName)
      {
         return fieldName.ToLower();
      }

      /// <summary>
      /// Index, relation and property lookups are keyed by exact name; CreateDatabase uses them to
      /// skip objects that already exist in the file.
      /// </summary>
      private Dictionary<String, dao.Index> GetIndexes(TableDef td)
      {
         Dictionary<String, dao.Index> ret = new Dictionary<String, dao.Index>();
         foreach (dao.Index i in td.Indexes)
         {
            ret.Add(i.Name, i);
         }
         return ret;
      }

      private Dictionary<String, Relation> GetRelations(Database db)
      {
         Dictionary<String, Relation> ret = new Dictionary<String, Relation>();
         foreach (Relation r in db.Relations)
         {
            ret.Add(r.Name, r);
         }
         return ret;
      }

      private Dictionary<String, Property> GetProperties(Field f)
      {
         Dictionary<String, Property> ret = new Dictionary<String, Property>();
         foreach (Property p in f.Properties)
         {
            ret.Add(p.Name, p);
         }
         return ret;
      }

      /// <summary>
      /// DOUBLE becomes dbDouble, INTEGER becomes dbLong and TEXT becomes a dbText field of size
      /// 255; any other DataType yields null.
      /// </summary>
      private Field CreateFieldForTableDef(TableDef td, ColumnInfo ci)
      {
         switch (ci.DataType)
         {
            case DataType.DOUBLE:
               return td.CreateField(ci.Name, DataTypeEnum.dbDouble, Missing);

            case DataType.INTEGER:
               return td.CreateField(ci.Name, DataTypeEnum.dbLong, Missing);

            case DataType.TEXT:
               {
                  Field f = td.CreateField(ci.Name, DataTypeEnum.dbText, 255);
                  // Allows empty strings to be stored in the text field.
                  f.AllowZeroLength = true;
                  return f;
               }
         }

         return null;
      }

      /// <summary>
      /// Create or update target database in the specific directory
      /// </summary>
      /// <param name="tableinfoset">table information set</param>
      /// <param name="errorMessage">Error Message from creating database</param>
      /// <returns></returns>
      public bool CreateDatabase(TableInfoSet tableinfoset, out String errorMessage)
      {
         // Works in two passes over the table set. The first makes sure every table exists with
         // any missing columns and its primary-key index. The second adds foreign-key relations
         // and lookup display properties, because a relation needs both of its tables already in
         // the file. Existing tables, fields, indexes and relations are kept, so running this
         // again on the same file adds only what is missing. Any exception ends the run with false
         // and its message, and the database is closed in every case.
         Database db = null;
         errorMessage = String.Empty;

         try
         {
            if (File.Exists(m_filename))
            {
               Log.WriteLine("database file: '{0}' already exists", m_filename);
               db = m_EngineClass.OpenDatabase(m_filename, Missing, Missing, Missing);
            }
            else
            {
               Log.WriteLine("database file: '{0}' does not exist, creating one", m_filename);
               // A new file is created with the locale string passed to DAO; an existing file is
               // opened with its own settings.
               db = m_EngineClass.CreateDatabase(m_filename, ";LANGID=0x0409;CP=1252;COUNTRY=0");
            }

            Log.WriteLine("Create TableDef ...");
            Log.Indent();

            #region // Make sure the tables in database is enough
            // Starts with the tables already in the file; tables appended in this loop are added
            // to it so the second pass can find them.
            Dictionary<String, TableDef> existingTableDefs = GetTables(db);
            foreach (TableInfo ti in tableinfoset.Values)
            {
               if (Command.ConfigFile.Debug)
                  Log.WriteLine("Create TableDef:" + ti.Name);

               // A table without a name aborts the whole run through the outer catch, which puts
               // this message into errorMessage.
               if (String.IsNullOrEmpty(ti.Name))
               {
                  String msg = "Table name is not found for '" + ti.TableId + "'";
                  Log.WriteLine(msg);
                  throw new ArgumentException(msg);
               }

               bool appendTable = false;
               TableDef td = null;
               // An existing table is reused; a new one stays detached while its fields and index
               // are built and is appended further down.
               if (!existingTableDefs.TryGetValue(ti.Name, out td))
               {
                  td = db.CreateTableDef(ti.Name, Missing, Missing, Missing);
                  appendTable = true;
               }

               #region // Add all necessary fields
               Dictionary<String, Field> fields = GetFields(td);
               foreach (ColumnInfo ci in ti.Values)
               {
                  String nameKey = GetFieldMapKey(ci.Name);
                  // Only columns whose lower-cased name is absent get a new field; existing
                  // columns keep their current type even if the ColumnInfo type differs.
                  if (!fields.ContainsKey(nameKey))
                  {
                     Field f = CreateFieldForTableDef(td, ci);

                     td.Fields.Append(f);
                     // Recording the new field stops a second ColumnInfo with the same lower-cased
                     // name from being appended as well.
                     fields.Add(nameKey, f);
                  }
               }
               #endregion

               #region // Make sure primary key works
               if (ti.PrimaryKeys.Count > 0)
               {
                  Dictionary<String, dao.Index> indexes = GetIndexes(td);
                  // An index named PK_ followed by the table name counts as the primary key; if
                  // one exists, its fields are not compared with PrimaryKeys.
                  String pkName = String.Format("PK_{0}", ti.Name);
                  if (!indexes.ContainsKey(pkName))
                  {
                     dao.Index index = td.CreateIndex("PK_" + ti.Name);
                     index.Primary = true;
                     index.Unique = true;


                     IndexFields indexField = index.Fields as IndexFields;
                     for (int i = 0; i < ti.PrimaryKeys.Count; i++)
                     {
                        // Each PrimaryKeys entry is resolved through the table info to its column
                        // name, so a table "Rooms" with two keys gets a single index PK_Rooms over
                        // both columns.
                        String fieldName = ti[ti.PrimaryKeys[i]].Name;
                        indexField.Append(index.CreateField(fieldName, Missing, Missing));
                     }

                     td.Indexes.Append(index);
                  }
               }

               // In debug configuration, tables with more than one primary key are dumped together
               // with their bracketed key list.
               if (Command.ConfigFile.Debug && ti.PrimaryKeys.Count > 1)
               {
                  Log.WriteLine(ti); // dump it
                  Log.WriteLine("\t\tPrimary Keys: " + Command.Concate<String>(ti.PrimaryKeys, delegate(String k)
                  {
                     return k;
                  }, String.Empty, "[", "]"));
                  Log.WriteNotice("	Please don't forget to implement GetPrimaryKeyValues method to this table, because it has multiple primary keys");
               }
               #endregion

               // Appending attaches the new table with its fields and index; a failure is logged
               // and rethrown, so the run stops and returns false.
               if (appendTable)
               {
                  try
                  {
                     db.TableDefs.Append(td);
                     existingTableDefs.Add(ti.Name, td);
                  }
                  catch (Exception ex)
                  {
                     Log.WriteWarning("Append TableDef '{0}' to database", ti);
                     Log.WriteWarning(ex.ToString());
                     throw;
                  }
               }

               // One progress step for each table in the first pass.
               ProgressStep();

            }
            #endregion

            Log.Unindent();
            Log.WriteLine("Create TableDef Finished");

            #region // make sure primary keys exist
            Log.WriteLine("Check foreign keys ...");
            Log.Indent();

            // Relations are keyed by name, so a relation with the same FK_ name already in the
            // file is not created again.
            Dictionary<string, Relation> existingRelations = GetRelations(db);

            foreach (TableInfo ti in tableinfoset.Values)
            {
               // A table absent from the file is logged and skipped instead of ending the run.
               if (!existingTableDefs.ContainsKey(ti.Name))
               {
                  Log.WriteWarning("Table def not found: {0}", ti);
                  continue;
               }

               TableDef td = existingTableDefs[ti.Name];
               Dictionary<String, Field> fields = GetFields(td);

               foreach (ForeignKey fk in ti.ForeignKeys)
               {
                  if (Command.ConfigFile.DebugSQL)
                  {
                     Log.WriteLine("----");
                     Log.WriteLine("KEY    : {0} [{1}]({2})", ti, fk.ColumnName, fk.ColumnId);
                     Log.WriteLine("REF KEY: [{0}]({1}) [{2}]({3})", fk.RefTableName, fk.RefTableId, fk.RefColumnName, fk.RefColumnId);
                  }
                  // A foreign key whose referenced table is not in the file is skipped, and no
                  // progress step is reported for it.
                  if (!existingTableDefs.ContainsKey(fk.RefTableName))
                  {
                     Log.WriteWarning("Reference table '{0}' of table '{1}' not found", fk.RefTableName, ti.Name);
                     continue;
                  }

                  // The referenced table info is looked up by id, while the table def check above
                  // uses the name.
                  TableInfo refTableInfo = tableinfoset[fk.RefTableId];

                  // Example: table "Rooms" with foreign key column "LevelId" gives the relation
                  // name "FK_Rooms_LevelId".
                  String relationName = String.Format("FK_{0}_{1}", ti.Name, fk.ColumnName);

                  #region //Add foreign key

                  if (!existingRelations.ContainsKey(relationName))
                  {
                     try
                     {
                        // The referenced table is the primary side and the current table the
                        // foreign side; the single relation field pairs the referenced column with
                        // the local column through ForeignName.
                        Relation relation = db.CreateRelation(relationName, fk.RefTableName, ti.Name, Missing);

                        Field f = relation.CreateField(fk.RefColumnName, Missing, Missing);
                        f.ForeignName = fk.ColumnName;
                        relation.Fields.Append(f);
                        db.Relations.Append(relation);
                     }
                     catch (COMException exc)
                     {
                        // add foreign key failed, ignore, sometimes DisplayControl set to 110, add foreign key error
                        if (exc.ErrorCode != -2146824662)
                           Log.WriteError(
                              RDBResource.GetString("MSAccessDriver_CheckForeignKey_Failed"),
                              ti.Name, fk.ColumnName, fk.RefTableName, fk.RefColumnName, exc.ToString(), Environment.NewLine);
                     }
                  }
                  #endregion
                  // display text
                  if (refTableInfo.DisplayColumn != null)
                  {
                     // When the referenced table has a display column, the local key field gets
                     // lookup properties; the field is found by lower-cased name in the map read
                     // before this table's foreign keys.
                     Field f = fields[GetFieldMapKey(fk.ColumnName)];
                     // The row source selects the key first and the display text second, e.g.
                     // select [Id], [Name] from [Levels].
                     String sql = String.Format(@"select [{0}], [{1}] from [{2}]", fk.RefColumnName, refTableInfo.DisplayColumnName, fk.RefTableName);

                     // Existing properties are read once so SetProperty can update them in place
                     // instead of appending a duplicate name.
                     Dictionary<String, Property> propMap = GetProperties(f);

                     SetProperty(f, propMap, "DisplayControl", 110, (short)DataTypeEnum.dbInteger); // 110 means text box
                     SetProperty(f, propMap, "RowSourceType", "Table/Query", (short)DataTypeEnum.dbText);
                     SetProperty(f, propMap, "RowSource", sql, (short)DataTypeEnum.dbMemo);
                     // The bound column and the column count describe the two columns of the row
                     // source.
                     SetProperty(f, propMap, "BoundColumn", 1, (short)DataTypeEnum.dbInteger); // 1 means column(1), column(0) is the real value, column index is base 0
                     SetProperty(f, propMap, "ColumnCount", 2, (short)DataTypeEnum.dbInteger);
                     SetProperty(f, propMap, "ColumnHeads", false, (short)DataTypeEnum.dbBoolean);
                     // A width of 0 hides the key column, and the second width shows the display
                     // column.
                     SetProperty(f, propMap, "ColumnWidths", "0;1440", (short)DataTypeEnum.dbText);
                  }

                  // One progress step for each foreign key whose referenced table is in the file.
                  ProgressStep();
               }
            }

            Log.Unindent();
            Log.WriteLine("Check foreign keys Finished");
            #endregion


         }
         catch (Exception ex)
         {
            // Any failure, including a rethrown table append, is logged in full and returned as
            // its message with false.
            Log.WriteLine(ex.ToString());
            errorMessage = ex.Message;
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
      /// Updates the property when the map already holds it by name; otherwise creates one with the
      /// given DAO type and appends it. An append failure is logged with name, type and value and
      /// not rethrown, so one bad property does not stop CreateDatabase.
      /// </summary>
      private void SetProperty(Field field, Dictionary<String, Property> map, String propertyname, object value, short objecttype)
      {
         Property p = null;
         if (map.TryGetValue(propertyname, out p))
         {
            p.Value = value;
            return;
         }

         p = field.CreateProperty(propertyname, objecttype, value, Missing);
         try
         {
            field.Properties.Append(p);
         }
         catch (Exception ex)
         {
            Log.WriteWarning("prop[Name]{0}[Type]{1}[Value]{2}", p.Name, p.Type, p.Value);
            Log.WriteWarning(ex.ToString());
         }
      }

      /// <summary>
      /// Check whether database is valid
      /// </summary>
      /// <returns></returns>
      public bool IsDatabaseValid(TableInfoSet tableinfoset)
      {
         // A missing file makes the database invalid before DAO is involved.
         if (!File.Exists(m_filename))
         {
            Log.WriteLine(String.Format("Database Invalid: file '{0}' not exist", m_filename));
            return false;
         }

         // Counts the tables of the set that exist in the file; absent tables are skipped rather
         // than failed, but at least one must exist for the result to be true.
         int validTableCount = 0;
         Database db = null;
         try
         {
            db = m_EngineClass.OpenDatabase(m_filename, Missing, Missing, Missing);
         }
         catch (Exception ex)
         {
            Log.WriteLine("Database Invalid: " + ex.ToString());
            if (db != null)
               db.Close();
         }

         // Reached with db null only when OpenDatabase threw, since that call is the only
         // assignment.
         if (db == null)
         {
            Log.WriteLine("Database Invalid: Open database failed using EngineClass.OpenDatabase");
            return false;
         }

         Dictionary<String, TableDef> existingTableDefs = GetTables(db);

         foreach (TableInfo ti in tableinfoset.Values)
         {
            TableDef td = null;
            if (!existingTableDefs.TryGetValue(ti.Name, out td))
               continue;

            ++validTableCount;

            // For instance and symbol tables, a missing column that is a CustomColumnInfo is added
            // to the existing table; any other missing column makes the database invalid.
            bool dynamicTableCheck = ti is InstanceTableInfo /* dynamic */ || ti is SymbolTableInfo;

            Dictionary<String, Field> fieldsMap = GetFields(td);
            foreach (ColumnInfo ci in ti.Values)
            {
               String nameKey = GetFieldMapKey(ci.Name);
               if (!fieldsMap.ContainsKey(nameKey))
               {
                  if (dynamicTableCheck && ci is CustomColumnInfo)
                  {
                     try
                     {
                        // Adding the field changes the file during validation; if adding fails,
                        // the database is closed and reported invalid.
                        Field f = CreateFieldForTableDef(td, ci);

                        td.Fields.Append(f);
                        fieldsMap.Add(nameKey, f);

                        continue;
                     }
                     catch (Exception ex)
                     {
                        Log.WriteWarning("Column '{0}' can't be added for table '{1}'", ci.Name, ti);
                        Log.WriteWarning(ex.ToString());
                        db.Close();
                        return false;
                     }
                  }

                  // The first missing column that cannot be added closes the database and ends the
                  // check with false.
                  Log.WriteWarning("Column '{0}' is not found in table '{1}'", ci.Name, ti);
                  db.Close();
                  return false;
               }
            }

         }

         if (db != null)
            db.Close();

         // Example: a set of five tables where two exist with all their columns gives a count of 2
         // and true; if none exist the result is false.
         return validTableCount > 0;

      }

      /// <summary>
      /// Get the database name to export
      /// </summary>
      /// <returns></returns>
      public string GetDatabase()
      {
         return m_filename;
      }

      /// <summary>
      /// Open connection and prepare to write
      /// </summary>
      /// <returns></returns>
      public bool Open()
      {
         // Jet 4.0 OLE DB connection string built from the file path alone.
         string strConnString = string.Format(
            "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};",
               m_filename);


         this.m_Connection = new OleDbConnection(strConnString);

         Log.WriteLine("ODBCDriver Opened");
         Log.WriteLine("Conn String = " + strConnString);
         try
         {
            // On failure the user sees a dialog showing the connection string, and false is
            // returned with m_Connection assigned but not open.
            m_Connection.Open();
         }
         catch (Exception)
         {
            TaskDialog.Show(
               RDBResource.GetString("Connect_Database_Failed"),
               String.Format(RDBResource.GetString("Check_Database_Connection"), strConnString));

            return false;
         }

         return true;
      }

      /// <summary>
      /// Get database schema
      /// </summary>
      /// <param name="collectionname">collection name, valid values are tables, columns ...
      /// <param name="restrictionvalues">filters for query</param>
      /// <see cref="http://msdn.microsoft.com/en-us/library/ms254934.aspx" />
      /// <see cref="http://blogs.msdn.com/b/databasedevelopment/archive/2011/02/21/using-dq-to-control-your-builds-version-vii-simplifying-and-improving-the-customized-deployment-customization.aspx"/>
      /// </param>
      /// <returns></returns>
      /// <example>
      ///   DataTable schema = m_Connection.GetSchema(OleDbSchemaGuid.Foreign_Keys);
      ///   int rowCount = schema.Rows.Count;
      ///   int columnCount = schema.Columns.Count;
      ///   for (int i = 0; i < rowCount; i++)
      ///   {
      ///      DataRow row = schema.Rows[i];
      ///      for (int col = 0; col < columnCount; col++)
      ///      {
      ///         Console.WriteLine(
      ///                   String.Format("{0}: {1}", schema.Columns[col].ColumnName, row[col] ));
      ///      }
      ///      Console.WriteLine();
      ///   }
      /// </example>
      public DataTable GetSchema(String collectionname, String[] restrictionvalues)
      {
         // Forwards to the connection, so Open must have succeeded first.
         return m_Connection.GetSchema(collectionname, restrictionvalues);
      }

      /// <summary>
      /// Create command to insert values to database
      /// </summary>
      /// <returns></returns>
      public DbCommand CreateCommand()
      {
         return m_Connection.CreateCommand();
      }

      /// <summary>
      /// Create adapter
      /// </summary>
      /// <param name="cmd"></param>
      /// <returns></returns>
      public DbDataAdapter CreateAdapter(DbCommand cmd)
      {
         // The cast requires a command from this driver's OLE DB connection; any other command
         // type throws InvalidCastException.
         return new OleDbDataAdapter((OleDbCommand)cmd);
      }

      /// <summary>
      /// Create command builder
      /// </summary>
      /// <param name="adapter"></param>
      /// <returns></returns>
      public DbCommandBuilder CreateCommandBuilder(DbDataAdapter adapter)
      {
         // Same requirement for adapters: only adapters made by CreateAdapter can be cast.
         return new OleDbCommandBuilder((OleDbDataAdapter)adapter);
      }


      /// <summary>
      /// Compare database
      /// </summary>
      /// <param name="expectedConnectionString"></param>
      /// <returns></returns>
      public bool CompareToExpected(string expectedConnectionString)
      {
         Log.WriteLine("expectedConnectionString: {0}", expectedConnectionString);
         Log.WriteLine("m_filename: {0}", m_filename);

         string expectedDb = expectedConnectionString;
         // A relative expected path is resolved against the folder of the exported file, e.g.
         // "expected.mdb" next to an export in folder "out" becomes "out\expected.mdb".
         if (!Path.IsPathRooted(expectedDb))
         {
            expectedDb = Path.Combine(Path.GetDirectoryName(m_filename), expectedDb);
         }

         // A missing expected file counts as success, so the comparison step is optional.
         if (!File.Exists(expectedDb))
         {
            Log.WriteLine("Ignore comparing database because expected db file is not found, '{0}'", expectedDb);
            return true;
         }

         // The comparison tool is looked for next to the exported file, then in the add-in's
         // assembly folder, then under a path relative to the install folder; the last candidate
         // is the one reported if none exists.
         string dbDiff = Path.Combine(Path.GetDirectoryName(m_filename), "DbDiff.exe");
         if (!File.Exists(dbDiff))
            dbDiff = Path.Combine(Command.CurrentAssemblyDirectory, "DbDiff.exe");
         if (!File.Exists(dbDiff))
            dbDiff = Path.Combine(Command.RevitInstalledDirectory, @"..\Regression\_RegressionTools\Addons\RevitDBLink", "DbDiff.exe");

         if (File.Exists(dbDiff))
         {
            if (!File.Exists(expectedDb)) return true;

            // Both paths are quoted so paths with spaces stay single arguments; the expected file
            // comes first and the export second.
            string arg = string.Format(@"""{0}"" ""{1}""", expectedDb, m_filename);

            Log.WriteLine("Compare database command: {0} {1}", dbDiff, arg);
            Process proc = UserInterfaceUtility.Framework.Processes.ProcessUtils.ProcessStart(dbDiff, arg, true, true); // hide window
            if (proc == null)
            {
               Log.WriteLine("[WARNING] Can't start comparison tool '{0}'!", dbDiff);
               return true;
            }

            // Blocks until the tool exits; exit code 0 means the databases match, and any other
            // code is logged as an error and returns false.
            proc.WaitForExit();
            if (proc.ExitCode == 0)
            {
               Log.WriteLine("Database comparison succeed!");
               return true;
            }

            Log.WriteError("Database comparison failed! ExitCode: {0}", proc.ExitCode);
            return false;
         }

         Log.WriteLine("[WARNING] Comparison tool is not found '{0}'!", dbDiff);
         return true; // can't be comparison, but no error
      }

      #endregion

      /// <summary>
      /// Passed for every optional DAO parameter left at its default.
      /// </summary>
      private static object Missing = System.Type.Missing;
   }
}
