// Stand-in for DevExpress XPO (served by no registry): the persistent base class and its association collections.
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo {
    public abstract class XPLiteObject {
        protected XPLiteObject(Session session) {
            Session = session;
            IsLoading = session.IsObjectsLoading;
            if (!IsLoading) {
                session.RegisterNew(this);
                AfterConstruction();
            }
        }

        [Browsable(false)]
        public Session Session { get; }
        [Browsable(false)]
        public bool IsLoading { get; internal set; }

        public virtual void AfterConstruction() {
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue) {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            propertyValueHolder = newValue;
            return true;
        }

        // The objects of the other side of the association named on the collection property that refer to this one.
        protected XPCollection<T> GetCollection<T>(string propertyName) {
            string association = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>().Name;
            PropertyInfo reference = Session.PersistentProperties(typeof(T))
                .Single(p => p.GetCustomAttribute<AssociationAttribute>()?.Name == association && p.PropertyType.IsInstanceOfType(this));
            return new XPCollection<T>(Session.GetObjects(typeof(T)).Cast<T>().Where(o => reference.GetValue(o) == this));
        }
    }

    public class XPCollection<T> : IEnumerable<T> {
        readonly List<T> items;

        internal XPCollection(IEnumerable<T> items) { this.items = items.ToList(); }

        public int Count => items.Count;

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
