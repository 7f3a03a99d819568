// Stand-in for the XAF application-model core (ModelNode, ModelNodeList<T>): node values kept under
// the property name, read through the class's calculators and [DefaultValue], children made once
// through the factories of the model assembly's node classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Model.Core {
    public abstract class ModelNode : IModelNode {
        readonly ModelNodeInfo nodeInfo;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly List<ModelNode> children = new List<ModelNode>();

        protected ModelNode(ModelNodeInfo nodeInfo, string nodeId) {
            this.nodeInfo = nodeInfo;
            Id = nodeId;
        }

        public string Id { get; set; }

        internal ModelNode Parent { get; private set; }

        public IModelNode Root {
            get {
                var node = this;
                while (node.Parent != null)
                    node = node.Parent;
                return node;
            }
        }

        public IModelApplication Application {
            get { return Root as IModelApplication; }
        }

        internal IEnumerable<ModelNode> Nodes {
            get { return children; }
        }

        // A stored value wins; else the class's GetStatic{name}Calculator, else the calculator of a
        // [DomainLogic] class for an interface the node implements, else the property's
        // [DefaultValue], else default(T). Nothing read here is written back.
        public T GetValue<T>(string name) {
            object value;
            if (values.TryGetValue(name, out value))
                return Cast<T>(value);
            var calculator = GetType().GetMethod("GetStatic" + name + "Calculator", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new[] { typeof(ModelNode) }, null)
                ?? (nodeInfo != null ? nodeInfo.FindDomainLogicCalculator(GetType(), name) : null);
            if (calculator != null) // called as a delegate, so its exceptions reach the caller as thrown
                return Cast<T>(((Func<ModelNode, object>)Delegate.CreateDelegate(typeof(Func<ModelNode, object>), calculator))(this));
            var property = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == name);
            var defaultValue = property == null ? null : (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute));
            return defaultValue != null ? Cast<T>(defaultValue.Value) : default(T);
        }

        public void SetValue<T>(string name, T value) {
            values[name] = value;
        }

        // The child with this id; made on first use by the factory of the model class that
        // implements the type of the property of that name.
        public ModelNode this[string id] {
            get {
                var child = children.FirstOrDefault(c => c.Id == id);
                if (child != null || nodeInfo == null)
                    return child;
                var property = GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .FirstOrDefault(p => p.Name == id || p.Name.EndsWith("." + id));
                return property == null ? null : AddChild(nodeInfo.CreateNode(property.PropertyType, id));
            }
        }

        // Adds a node of the model class that implements TNode (the host's way to fill a list).
        public TNode AddNode<TNode>(string id) {
            return (TNode)(object)AddChild(nodeInfo.CreateNode(typeof(TNode), id));
        }

        ModelNode AddChild(ModelNode child) {
            if (child != null) {
                child.Parent = this;
                children.Add(child);
            }
            return child;
        }

        static T Cast<T>(object value) {
            return value == null ? default(T) : (T)value;
        }
    }

    public class ModelNodeList<T> : ModelNode, IEnumerable<T> {
        public ModelNodeList(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public int Count {
            get { return Nodes.OfType<T>().Count(); }
        }

        public IEnumerator<T> GetEnumerator() {
            return Nodes.OfType<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
