// Stand-in for Microsoft's DAO library (the Access database engine), which can't be had here.
// It holds only the members that MiniAccessProjet calls. A database is the file at the path it is
// given: the XML schema of a System.Data DataSet, whose tables, typed columns and named relations
// are the database's tables, fields and relations. Every Append writes the file at once.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DAO
{
    public enum DataTypeEnum { dbLong, dbText, dbDate, dbCurrency }

    public static class LanguageConstants
    {
        // The general sort order: the invariant culture's name.
        public const string dbLangGeneral = "";
    }

    public class DBEngine
    {
        // Fails for a file that isn't there.
        public Database OpenDatabase(string path)
        {
            var data = new DataSet();
            data.ReadXmlSchema(path);
            return new Database(path, data);
        }

        // Writes a new empty database; fails where the file exists.
        public Database CreateDatabase(string path, string locale)
        {
            var data = new DataSet { Locale = new CultureInfo(locale) };
            using (var file = new FileStream(path, FileMode.CreateNew))
            {
                data.WriteXmlSchema(file);
            }
            return new Database(path, data);
        }
    }

    public class Database
    {
        readonly string path;
        internal readonly DataSet Data;

        internal Database(string path, DataSet data)
        {
            this.path = path;
            Data = data;
            TableDefs = new TableDefs(this);
            Relations = new Relations(this);
        }

        public TableDefs TableDefs { get; }
        public Relations Relations { get; }

        public TableDef CreateTableDef(string name) => new TableDef(new DataTable(name));

        // Fails for a table that isn't there.
        public DataTable OpenTable(string name) =>
            Data.Tables[name] ?? throw new ArgumentException("Table introuvable : " + name);

        public Relation CreateRelation(string name, string table, string foreignTable) =>
            new Relation(name, table, foreignTable);

        // Every Append has already written the file: nothing is left to save.
        public void Close()
        {
        }

        internal void Save() => Data.WriteXmlSchema(path);
    }

    public class TableDefs
    {
        readonly Database database;

        internal TableDefs(Database database) => this.database = database;

        public int Count => database.Data.Tables.Count;
        public TableDef this[int index] => new TableDef(database.Data.Tables[index]);
        public TableDef this[string name] => new TableDef(database.OpenTable(name));

        // Refuses a table with no fields, and a name that the database already has.
        public void Append(TableDef tableDef)
        {
            if (tableDef.Fields.Count == 0)
            {
                throw new InvalidOperationException("La table " + tableDef.Name + " n'a aucun champ.");
            }
            database.Data.Tables.Add(tableDef.Table);
            database.Save();
        }
    }

    public class TableDef
    {
        internal readonly DataTable Table;

        internal TableDef(DataTable table)
        {
            Table = table;
            Fields = new Fields(table);
        }

        public string Name => Table.TableName;

        // The stand-in holds no system or linked tables.
        public int Attributes { get; }

        public Fields Fields { get; }

        public Field CreateField(string name, DataTypeEnum type) => new Field(new DataColumn(name, ClrType(type)));

        static Type ClrType(DataTypeEnum type)
        {
            switch (type)
            {
                case DataTypeEnum.dbLong: return typeof(int);
                case DataTypeEnum.dbText: return typeof(string);
                case DataTypeEnum.dbDate: return typeof(DateTime);
                default: return typeof(decimal);
            }
        }
    }

    public class Field
    {
        internal readonly DataColumn Column;

        internal Field(DataColumn column) => Column = column;

        public string Name => Column.ColumnName;

        // In a relation: the child table's field that matches this parent field.
        public string ForeignName { get; set; }
    }

    // The fields of a table, or of a relation, held as the columns of a DataTable, which refuses
    // a second column of the same name.
    public class Fields
    {
        readonly DataTable table;
        internal readonly List<Field> Items;

        internal Fields(DataTable table)
        {
            this.table = table;
            Items = table.Columns.Cast<DataColumn>().Select(column => new Field(column)).ToList();
        }

        public int Count => Items.Count;
        public Field this[int index] => Items[index];

        public void Append(Field field)
        {
            table.Columns.Add(field.Column);
            Items.Add(field);
        }
    }

    public class Relation
    {
        internal readonly string Name, Table, ForeignTable;

        internal Relation(string name, string table, string foreignTable)
        {
            Name = name;
            Table = table;
            ForeignTable = foreignTable;
        }

        public Fields Fields { get; } = new Fields(new DataTable());

        public Field CreateField(string name) => new Field(new DataColumn(name));
    }

    public class Relations
    {
        readonly Database database;

        internal Relations(Database database) => this.database = database;

        // Table is the parent, ForeignTable the child. Refuses a name already used, and fields
        // that are missing or of different types.
        public void Append(Relation relation)
        {
            var parent = relation.Fields.Items.Select(field => Column(relation.Table, field.Name)).ToArray();
            var child = relation.Fields.Items.Select(field => Column(relation.ForeignTable, field.ForeignName)).ToArray();
            database.Data.Relations.Add(new DataRelation(relation.Name, parent, child));
            database.Save();
        }

        DataColumn Column(string table, string name) =>
            database.OpenTable(table).Columns[name] ?? throw new ArgumentException("Champ introuvable : " + table + "." + name);
    }
}
