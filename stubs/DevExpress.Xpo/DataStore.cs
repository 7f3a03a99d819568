// Stand-in for DevExpress XPO (served by no registry): one store for every provider a connection string names.
// It holds its tables in memory and, when the connection string names a data source file, loads them from
// and saves them to that file (XML), so that data persists between runs. Keys and unique indexes hold.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.Xpo.DB {
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    public sealed class DBTable {
        public DBTable(string name, string keyColumn, bool autoIncrement, IDictionary<string, string> uniqueIndexes) {
            Name = name; KeyColumn = keyColumn; AutoIncrement = autoIncrement; UniqueIndexes = uniqueIndexes;
        }
        public string Name { get; }
        public string KeyColumn { get; }
        public bool AutoIncrement { get; }
        // index name -> column
        public IDictionary<string, string> UniqueIndexes { get; }
    }

    // A row to write: OldKey null inserts, Row null deletes, both set updates.
    public sealed class ModificationStatement {
        public ModificationStatement(string table, string oldKey, IDictionary<string, string> row) {
            Table = table; OldKey = oldKey; Row = row;
        }
        public string Table { get; }
        public string OldKey { get; }
        public IDictionary<string, string> Row { get; }
    }

    public interface IDataStore {
        AutoCreateOption AutoCreateOption { get; }
        void UpdateSchema(params DBTable[] tables);
        IList<IDictionary<string, string>> SelectData(string table);
        // Applies all statements or none; returns the key of each row written.
        string[] ModifyData(params ModificationStatement[] statements);
    }

    public class InMemoryDataStore : IDataStore {
        class Table {
            public DBTable Schema;
            public int LastIdentity;
            public List<Dictionary<string, string>> Rows = new List<Dictionary<string, string>>();
            public Table Clone() {
                return new Table { Schema = Schema, LastIdentity = LastIdentity, Rows = Rows.Select(r => new Dictionary<string, string>(r)).ToList() };
            }
        }

        readonly string fileName;
        Dictionary<string, Table> tables = new Dictionary<string, Table>();

        public InMemoryDataStore(string connectionString, AutoCreateOption autoCreateOption) {
            AutoCreateOption = autoCreateOption;
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (builder.TryGetValue("data source", out object dataSource) && !string.IsNullOrEmpty((string)dataSource))
                fileName = (string)dataSource;
            if (fileName != null && File.Exists(fileName))
                Load();
            else if (fileName != null && autoCreateOption != AutoCreateOption.DatabaseAndSchema)
                throw new InvalidOperationException("The database '" + fileName + "' does not exist.");
        }

        public AutoCreateOption AutoCreateOption { get; }

        public void UpdateSchema(params DBTable[] schema) {
            foreach (DBTable dbTable in schema) {
                if (tables.TryGetValue(dbTable.Name, out Table table)) {
                    table.Schema = dbTable;
                } else if (AutoCreateOption == AutoCreateOption.DatabaseAndSchema || AutoCreateOption == AutoCreateOption.SchemaOnly) {
                    tables.Add(dbTable.Name, new Table { Schema = dbTable });
                } else {
                    throw new InvalidOperationException("The table '" + dbTable.Name + "' does not exist and AutoCreateOption is " + AutoCreateOption + ".");
                }
            }
        }

        public IList<IDictionary<string, string>> SelectData(string table) {
            return GetTable(tables, table).Rows.Select(r => (IDictionary<string, string>)new Dictionary<string, string>(r)).ToList();
        }

        public string[] ModifyData(params ModificationStatement[] statements) {
            var work = tables.ToDictionary(t => t.Key, t => t.Value.Clone());
            var keys = new string[statements.Length];
            for (int i = 0; i < statements.Length; i++) {
                ModificationStatement statement = statements[i];
                Table table = GetTable(work, statement.Table);
                string keyColumn = table.Schema.KeyColumn;
                int index = statement.OldKey == null ? -1 : table.Rows.FindIndex(r => KeyOf(r, keyColumn) == statement.OldKey);
                if (index >= 0)
                    table.Rows.RemoveAt(index);
                if (statement.Row == null)
                    continue;
                var row = new Dictionary<string, string>(statement.Row);
                if (KeyOf(row, keyColumn) == null && table.Schema.AutoIncrement)
                    row[keyColumn] = (++table.LastIdentity).ToString();
                string key = KeyOf(row, keyColumn);
                if (key == null)
                    throw new InvalidOperationException("The key '" + keyColumn + "' of a row in table '" + statement.Table + "' is empty.");
                if (table.Rows.Any(r => KeyOf(r, keyColumn) == key))
                    throw new InvalidOperationException("A row with the key '" + key + "' already exists in table '" + statement.Table + "'.");
                if (table.Schema.AutoIncrement && int.TryParse(key, out int identity))
                    table.LastIdentity = Math.Max(table.LastIdentity, identity);
                table.Rows.Add(row);
                keys[i] = key;
            }
            foreach (Table table in work.Values.Where(t => t.Schema != null)) {
                foreach (var index in table.Schema.UniqueIndexes) {
                    var duplicate = table.Rows.Select(r => KeyOf(r, index.Value)).Where(v => v != null)
                        .GroupBy(v => v).FirstOrDefault(g => g.Count() > 1);
                    if (duplicate != null)
                        throw new InvalidOperationException("The value '" + duplicate.Key + "' of '" + index.Value + "' is already in table '"
                            + table.Schema.Name + "': the unique index '" + index.Key + "' does not allow duplicates.");
                }
            }
            tables = work;
            Save();
            return keys;
        }

        static string KeyOf(IDictionary<string, string> row, string column) {
            return row.TryGetValue(column, out string value) ? value : null;
        }

        static Table GetTable(Dictionary<string, Table> from, string name) {
            if (!from.TryGetValue(name, out Table table))
                throw new InvalidOperationException("The table '" + name + "' does not exist.");
            return table;
        }

        void Load() {
            foreach (XElement element in XDocument.Load(fileName).Root.Elements("Table")) {
                var table = new Table { LastIdentity = (int)element.Attribute("LastIdentity") };
                foreach (XElement row in element.Elements("Row"))
                    table.Rows.Add(row.Elements("Column").ToDictionary(c => (string)c.Attribute("Name"), c => c.Value));
                tables[(string)element.Attribute("Name")] = table;
            }
        }

        void Save() {
            if (fileName == null)
                return;
            string directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
            Directory.CreateDirectory(directory);
            new XDocument(new XElement("Database", tables.Select(t => new XElement("Table",
                new XAttribute("Name", t.Key), new XAttribute("LastIdentity", t.Value.LastIdentity),
                t.Value.Rows.Select(r => new XElement("Row", r.Where(c => c.Value != null)
                    .Select(c => new XElement("Column", new XAttribute("Name", c.Key), c.Value)))))))).Save(fileName);
        }
    }
}
