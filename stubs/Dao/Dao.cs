// Stand-in for the DAO engine: Jet DAO 3.6 (namespace dao) and ACE DAO (namespace
// Microsoft.Office.Interop.Access.Dao), COM engines found only on Windows with Access installed.
// This one keeps each database in an SQLite file through Mono.Data.Sqlite: tables and fields are
// SQLite's own, a primary key is the table's, and indexes, relations and field properties are kept
// in the tables MSysIndexes, MSysRelations and MSysProperties of the same file. Where DAO refuses,
// it throws COMException. Only the members that the drivers and DbDiff call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Mono.Data.Sqlite;

#if ACE
namespace Microsoft.Office.Interop.Access.Dao
#else
namespace dao
#endif
{
    public enum DataTypeEnum
    {
        dbBoolean = 1,
        dbInteger = 3,
        dbLong = 4,
        dbDouble = 7,
        dbText = 10,
        dbMemo = 12
    }

    public enum RecordsetTypeEnum
    {
        dbOpenSnapshot = 4
    }

    public class DBEngineClass
    {
        public Database OpenDatabase(string Name, object Options = null, object ReadOnly = null, object Connect = null)
        {
            if (!File.Exists(Name))
                throw new COMException("Could not find file '" + Name + "'.");
            return new Database(Name, false);
        }

        public Database CreateDatabase(string Name, string Locale, object Option = null)
        {
            if (File.Exists(Name))
                throw new COMException("Database '" + Name + "' already exists.");
            return new Database(Name, true);
        }
    }

    /// <summary>What DAO objects share: a name that is unique in its collection.</summary>
    public abstract class DaoObject
    {
        protected DaoObject(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class DaoCollection<T> : IEnumerable where T : DaoObject
    {
        readonly List<T> m_items = new List<T>();
        readonly Action<T> m_append;

        internal DaoCollection(Action<T> append)
        {
            m_append = append;
        }

        public T this[int index] => m_items[index];

        public void Append(object Object)
        {
            T item = (T)Object;
            if (Find(item.Name) != null)
                throw new COMException("'" + item.Name + "' already exists in the collection.");
            m_append?.Invoke(item);
            m_items.Add(item);
        }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        internal T Find(string name)
        {
            return m_items.FirstOrDefault(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal List<T> Items => m_items;
    }

    public class TableDefs : DaoCollection<TableDef>
    {
        internal TableDefs(Action<TableDef> append) : base(append)
        {
        }
    }

    public class Fields : DaoCollection<Field>
    {
        internal Fields(Action<Field> append) : base(append)
        {
        }
    }

    public class IndexFields : DaoCollection<Field>
    {
        internal IndexFields() : base(null)
        {
        }
    }

    public class Indexes : DaoCollection<Index>
    {
        internal Indexes(Action<Index> append) : base(append)
        {
        }
    }

    public class Relations : DaoCollection<Relation>
    {
        internal Relations(Action<Relation> append) : base(append)
        {
        }
    }

    public class Properties : DaoCollection<Property>
    {
        internal Properties(Action<Property> append) : base(append)
        {
        }
    }

    public class Database
    {
        static readonly Dictionary<DataTypeEnum, string> SqlTypes = new Dictionary<DataTypeEnum, string>
        {
            { DataTypeEnum.dbLong, "INTEGER" }, { DataTypeEnum.dbDouble, "DOUBLE" }, { DataTypeEnum.dbText, "TEXT" }
        };

        readonly SqliteConnection m_connection;

        internal Database(string name, bool create)
        {
            m_connection = new SqliteConnection("Data Source=" + name + ";Version=3;Synchronous=Off");
            m_connection.Open();
            TableDefs = new TableDefs(AppendTableDef);
            Relations = new Relations(AppendRelation);
            if (create)
            {
                Execute("create table MSysIndexes (TableName TEXT, Name TEXT, IsPrimary INTEGER, IsUnique INTEGER, FieldNames TEXT)");
                Execute("create table MSysRelations (Name TEXT, TableName TEXT, ForeignTableName TEXT, FieldName TEXT, ForeignName TEXT)");
                Execute("create table MSysProperties (TableName TEXT, FieldName TEXT, Name TEXT, Type INTEGER, Value TEXT)");
            }
            Load();
        }

        public TableDefs TableDefs { get; }

        public Relations Relations { get; }

        public TableDef CreateTableDef(object Name = null, object Attributes = null, object SourceTableName = null, object Connect = null)
        {
            return new TableDef(this, (string)Name);
        }

        public Relation CreateRelation(object Name = null, object Table = null, object ForeignTable = null, object Attributes = null)
        {
            return new Relation((string)Name, (string)Table, (string)ForeignTable);
        }

        /// <summary>Runs the SQL statement and keeps its first row.</summary>
        public Recordset OpenRecordset(string Name, object Type = null, object Options = null, object LockEdit = null)
        {
            using (SqliteCommand command = CreateCommand(Name))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                Recordset recordset = new Recordset(!reader.Read());
                for (int i = 0; !recordset.EOF && i < reader.FieldCount; i++)
                    recordset.Fields.Items.Add(new Field(reader.GetName(i), DataTypeEnum.dbText) { Value = reader.GetValue(i) });
                return recordset;
            }
        }

        public void Close()
        {
            m_connection.Close();
        }

        internal static string Quote(string name)
        {
            return "[" + name + "]";
        }

        internal static string SqlType(DataTypeEnum type)
        {
            return SqlTypes[type];
        }

        internal static string ToText(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal void Execute(string sql, params object[] values)
        {
            using (SqliteCommand command = CreateCommand(sql, values))
                command.ExecuteNonQuery();
        }

        List<object[]> Query(string sql)
        {
            List<object[]> rows = new List<object[]>();
            using (SqliteCommand command = CreateCommand(sql))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        SqliteCommand CreateCommand(string sql, params object[] values)
        {
            SqliteCommand command = m_connection.CreateCommand();
            command.CommandText = sql;
            foreach (object value in values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        void Load()
        {
            foreach (object[] table in Query("select name from sqlite_master where type = 'table'"))
            {
                TableDef td = new TableDef(this, (string)table[0]) { Appended = true };
                foreach (object[] column in Query("pragma table_info(" + Quote(td.Name) + ")"))
                {
                    DataTypeEnum type = SqlTypes.FirstOrDefault(t => t.Value == (string)column[2]).Key;
                    td.Fields.Items.Add(new Field((string)column[1], type == 0 ? DataTypeEnum.dbText : type) { Table = td });
                }
                TableDefs.Items.Add(td);
            }
            foreach (object[] row in Query("select TableName, Name, IsPrimary, IsUnique, FieldNames from MSysIndexes"))
            {
                Index index = new Index((string)row[1]) { Primary = Convert.ToBoolean(row[2]), Unique = Convert.ToBoolean(row[3]) };
                foreach (string fieldName in ((string)row[4]).Split(';'))
                    index.Fields.Items.Add(new Field(fieldName, DataTypeEnum.dbText));
                TableDefs.Find((string)row[0]).Indexes.Items.Add(index);
            }
            foreach (object[] row in Query("select TableName, FieldName, Name, Type, Value from MSysProperties"))
            {
                Field field = TableDefs.Find((string)row[0]).Fields.Find((string)row[1]);
                field.Properties.Items.Add(new Property(field, (string)row[2], Convert.ToInt16(row[3]), null) { Stored = (string)row[4] });
            }
            foreach (object[] row in Query("select Name, TableName, ForeignTableName, FieldName, ForeignName from MSysRelations"))
            {
                Relation relation = Relations.Find((string)row[0]);
                if (relation == null)
                {
                    relation = new Relation((string)row[0], (string)row[1], (string)row[2]);
                    Relations.Items.Add(relation);
                }
                relation.Fields.Items.Add(new Field((string)row[3], DataTypeEnum.dbText) { ForeignName = (string)row[4] });
            }
        }

        void AppendTableDef(TableDef td)
        {
            if (td.Fields.Items.Count == 0)
                throw new COMException("No field defined: cannot append TableDef '" + td.Name + "'.");
            List<string> columns = td.Fields.Items.Select(f => Quote(f.Name) + " " + SqlType(f.DataType)).ToList();
            Index primary = td.Indexes.Items.FirstOrDefault(i => i.Primary);
            if (primary != null)
                columns.Add("primary key (" + string.Join(", ", primary.Fields.Items.Select(f => Quote(f.Name))) + ")");
            Execute("create table " + Quote(td.Name) + " (" + string.Join(", ", columns) + ")");
            td.Appended = true;
            foreach (Index index in td.Indexes.Items)
                td.StoreIndex(index);
            foreach (Field field in td.Fields.Items)
                foreach (Property property in field.Properties.Items)
                    field.StoreProperty(property);
        }

        void AppendRelation(Relation relation)
        {
            TableDef table = TableDefs.Find(relation.Table);
            TableDef foreignTable = TableDefs.Find(relation.ForeignTable);
            if (table == null || foreignTable == null)
                throw new COMException("Relation '" + relation.Name + "': table not found.");
            foreach (Field field in relation.Fields.Items)
            {
                if (table.Fields.Find(field.Name) == null || foreignTable.Fields.Find(field.ForeignName) == null)
                    throw new COMException("Relation '" + relation.Name + "': field not found.");
                Execute("insert into MSysRelations values (?, ?, ?, ?, ?)",
                    relation.Name, relation.Table, relation.ForeignTable, field.Name, field.ForeignName);
            }
        }
    }

    public class TableDef : DaoObject
    {
        readonly Database m_database;

        internal TableDef(Database database, string name) : base(name)
        {
            m_database = database;
            Fields = new Fields(AppendField);
            Indexes = new Indexes(AppendIndex);
        }

        public Fields Fields { get; }

        public Indexes Indexes { get; }

        internal bool Appended { get; set; }

        internal Database Database => m_database;

        public Field CreateField(object Name = null, object Type = null, object Size = null)
        {
            return new Field((string)Name, (DataTypeEnum)Convert.ToInt32(Type)) { Table = this };
        }

        public Index CreateIndex(object Name = null)
        {
            return new Index((string)Name);
        }

        void AppendField(Field field)
        {
            field.Table = this;
            if (Appended)
                m_database.Execute("alter table " + Database.Quote(Name) + " add column " + Database.Quote(field.Name) + " " + Database.SqlType(field.DataType));
        }

        void AppendIndex(Index index)
        {
            if (Appended)
                StoreIndex(index);
        }

        internal void StoreIndex(Index index)
        {
            m_database.Execute("create " + (index.Unique ? "unique " : "") + "index " + Database.Quote(Name + "_" + index.Name) + " on " + Database.Quote(Name)
                + " (" + string.Join(", ", index.Fields.Items.Select(f => Database.Quote(f.Name))) + ")");
            m_database.Execute("insert into MSysIndexes values (?, ?, ?, ?, ?)",
                Name, index.Name, index.Primary, index.Unique, string.Join(";", index.Fields.Items.Select(f => f.Name)));
        }
    }

    public class Field : DaoObject
    {
        internal Field(string name, DataTypeEnum type) : base(name)
        {
            DataType = type;
            Properties = new Properties(AppendProperty);
        }

        public short Type => (short)DataType;

        public bool AllowZeroLength { get; set; }

        public string ForeignName { get; set; }

        public object Value { get; internal set; }

        public Properties Properties { get; }

        internal DataTypeEnum DataType { get; }

        internal TableDef Table { get; set; }

        public Property CreateProperty(object Name = null, object Type = null, object Value = null, object DDL = null)
        {
            return new Property(this, (string)Name, Convert.ToInt16(Type), Value);
        }

        void AppendProperty(Property property)
        {
            if (Table != null && Table.Appended)
                StoreProperty(property);
        }

        internal void StoreProperty(Property property)
        {
            Table.Database.Execute("insert into MSysProperties values (?, ?, ?, ?, ?)", Table.Name, Name, property.Name, property.Type, property.Stored);
        }

        internal void UpdateProperty(Property property)
        {
            if (Table != null && Table.Appended)
                Table.Database.Execute("update MSysProperties set Value = ? where TableName = ? and FieldName = ? and Name = ?",
                    property.Stored, Table.Name, Name, property.Name);
        }
    }

    public class Index : DaoObject
    {
        internal Index(string name) : base(name)
        {
        }

        public bool Primary { get; set; }

        public bool Unique { get; set; }

        public IndexFields Fields { get; } = new IndexFields();

        public Field CreateField(object Name = null, object Type = null, object Size = null)
        {
            return new Field((string)Name, DataTypeEnum.dbText);
        }
    }

    public class Relation : DaoObject
    {
        internal Relation(string name, string table, string foreignTable) : base(name)
        {
            Table = table;
            ForeignTable = foreignTable;
        }

        public string Table { get; }

        public string ForeignTable { get; }

        public Fields Fields { get; } = new Fields(null);

        public Field CreateField(object Name = null, object Type = null, object Size = null)
        {
            return new Field((string)Name, DataTypeEnum.dbText);
        }
    }

    public class Property : DaoObject
    {
        readonly Field m_field;

        internal Property(Field field, string name, short type, object value) : base(name)
        {
            m_field = field;
            Type = type;
            Stored = Database.ToText(value);
        }

        public short Type { get; }

        /// <summary>The value, kept as invariant text and read back as the type of the property.</summary>
        public object Value
        {
            get
            {
                switch ((DataTypeEnum)Type)
                {
                    case DataTypeEnum.dbBoolean: return bool.Parse(Stored);
                    case DataTypeEnum.dbInteger: return short.Parse(Stored, CultureInfo.InvariantCulture);
                    default: return Stored;
                }
            }
            set
            {
                Stored = Database.ToText(value);
                m_field.UpdateProperty(this);
            }
        }

        internal string Stored { get; set; }
    }

    public class Recordset
    {
        internal Recordset(bool eof)
        {
            EOF = eof;
        }

        public bool EOF { get; }

        public Fields Fields { get; } = new Fields(null);

        public void Close()
        {
        }
    }
}
