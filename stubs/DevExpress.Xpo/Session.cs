// Stand-in for DevExpress XPO (served by no registry): the session that loads, tracks and commits persistent objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo {
    public interface IDataLayer {
        IDataStore DataStore { get; }
    }

    public class SimpleDataLayer : IDataLayer {
        public SimpleDataLayer(IDataStore dataStore) { DataStore = dataStore; }
        public IDataStore DataStore { get; }
    }

    public static class XpoDefault {
        public static IDataLayer DataLayer { get; set; }
        public static Session Session { get; set; }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption) {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption) {
            return new InMemoryDataStore(connectionString, autoCreateOption);
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            objectsToDisposeOnDisconnect = new IDisposable[0];
            return GetConnectionProvider(connectionString, autoCreateOption);
        }
    }

    public class Session {
        readonly Dictionary<Type, Dictionary<string, XPLiteObject>> loaded = new Dictionary<Type, Dictionary<string, XPLiteObject>>();
        readonly Dictionary<XPLiteObject, string> storedKeys = new Dictionary<XPLiteObject, string>();
        readonly List<XPLiteObject> newObjects = new List<XPLiteObject>();
        readonly HashSet<XPLiteObject> deleted = new HashSet<XPLiteObject>();
        readonly HashSet<Type> schemaUpdated = new HashSet<Type>();
        int loading;

        public Session(IDataLayer dataLayer) { DataLayer = dataLayer; }

        public IDataLayer DataLayer { get; }
        internal bool IsObjectsLoading => loading > 0;

        public void UpdateSchema(params Type[] types) {
            foreach (Type type in types.Where(schemaUpdated.Add)) {
                PropertyInfo key = KeyProperty(type);
                DataLayer.DataStore.UpdateSchema(new DBTable(type.Name, key.Name, key.GetCustomAttribute<KeyAttribute>().AutoGenerate,
                    PersistentProperties(type).Where(p => p.GetCustomAttribute<IndexedAttribute>()?.Unique == true)
                        .ToDictionary(p => p.GetCustomAttribute<IndexedAttribute>().Name ?? p.Name, p => p.Name)));
            }
        }

        public ICollection GetObjects(Type type) {
            UpdateSchema(type);
            string keyColumn = KeyProperty(type).Name;
            foreach (IDictionary<string, string> row in DataLayer.DataStore.SelectData(type.Name))
                Load(type, row[keyColumn], row);
            return Loaded(type).Values.Concat(newObjects.Where(type.IsInstanceOfType)).Where(o => !deleted.Contains(o)).ToList();
        }

        public object GetObjectByKey(Type type, object key) {
            string keyText = ToText(key);
            if (Loaded(type).TryGetValue(keyText, out XPLiteObject found))
                return found;
            UpdateSchema(type);
            string keyColumn = KeyProperty(type).Name;
            IDictionary<string, string> row = DataLayer.DataStore.SelectData(type.Name).FirstOrDefault(r => r[keyColumn] == keyText);
            return row == null ? null : Load(type, keyText, row);
        }

        public void Delete(object theObject) {
            var persistent = (XPLiteObject)theObject;
            if (!newObjects.Remove(persistent))
                deleted.Add(persistent);
        }

        internal void RegisterNew(XPLiteObject theObject) {
            UpdateSchema(theObject.GetType());
            newObjects.Add(theObject);
        }

        protected void Commit() {
            var written = storedKeys.Keys.Where(o => !deleted.Contains(o)).Concat(newObjects).ToList();
            var statements = deleted.Where(storedKeys.ContainsKey)
                .Select(o => new ModificationStatement(o.GetType().Name, storedKeys[o], null))
                .Concat(written.Select(o => new ModificationStatement(o.GetType().Name, storedKeys.TryGetValue(o, out string stored) ? stored : null, Row(o))))
                .ToArray();
            string[] keys = DataLayer.DataStore.ModifyData(statements);
            foreach (XPLiteObject o in deleted.Where(storedKeys.ContainsKey)) {
                Loaded(o.GetType()).Remove(storedKeys[o]);
                storedKeys.Remove(o);
            }
            deleted.Clear();
            for (int i = 0; i < written.Count; i++) {
                XPLiteObject o = written[i];
                string key = keys[statements.Length - written.Count + i];
                PropertyInfo keyProperty = KeyProperty(o.GetType());
                if (ToText(keyProperty.GetValue(o)) != key)
                    keyProperty.SetValue(o, FromText(key, keyProperty.PropertyType));
                if (storedKeys.TryGetValue(o, out string old))
                    Loaded(o.GetType()).Remove(old);
                Loaded(o.GetType())[key] = o;
                storedKeys[o] = key;
            }
            newObjects.Clear();
        }

        XPLiteObject Load(Type type, string key, IDictionary<string, string> row) {
            if (Loaded(type).TryGetValue(key, out XPLiteObject found))
                return found;
            loading++;
            XPLiteObject theObject;
            try {
                theObject = (XPLiteObject)Activator.CreateInstance(type, this);
            } finally {
                loading--;
            }
            Loaded(type)[key] = theObject;
            storedKeys[theObject] = key;
            theObject.IsLoading = true;
            try {
                foreach (PropertyInfo property in PersistentProperties(type))
                    property.SetValue(theObject, row.TryGetValue(property.Name, out string value) ? FromText(value, property.PropertyType) : null);
            } finally {
                theObject.IsLoading = false;
            }
            return theObject;
        }

        Dictionary<string, XPLiteObject> Loaded(Type type) {
            if (!loaded.TryGetValue(type, out Dictionary<string, XPLiteObject> objects))
                loaded.Add(type, objects = new Dictionary<string, XPLiteObject>());
            return objects;
        }

        Dictionary<string, string> Row(XPLiteObject theObject) {
            PropertyInfo key = KeyProperty(theObject.GetType());
            bool autoKey = !storedKeys.ContainsKey(theObject) && key.GetCustomAttribute<KeyAttribute>().AutoGenerate;
            return PersistentProperties(theObject.GetType())
                .ToDictionary(p => p.Name, p => autoKey && p == key ? null : ToText(p.GetValue(theObject)));
        }

        internal static IEnumerable<PropertyInfo> PersistentProperties(Type type) {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.DeclaringType != typeof(XPLiteObject));
        }

        static PropertyInfo KeyProperty(Type type) {
            return PersistentProperties(type).Single(p => p.IsDefined(typeof(KeyAttribute)));
        }

        string ToText(object value) {
            switch (value) {
                case null: return null;
                case XPLiteObject reference: return ToText(KeyProperty(reference.GetType()).GetValue(reference));
                case DateTime date: return date.ToString("o", CultureInfo.InvariantCulture);
                case float single: return single.ToString("R", CultureInfo.InvariantCulture);
                case double number: return number.ToString("R", CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        object FromText(string text, Type type) {
            if (text == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (typeof(XPLiteObject).IsAssignableFrom(type))
                return GetObjectByKey(type, text);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }

    public class UnitOfWork : Session {
        public UnitOfWork(IDataLayer dataLayer) : base(dataLayer) { }

        public void CommitChanges() {
            Commit();
        }
    }
}
