// Stand-in for the XAF model node info: the node classes of one model assembly, each made by its
// static {Class}_CreateNode(ModelNodeInfo, string) factory, and the assembly's [DomainLogic] classes.
using System;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model.Core {
    public class ModelNodeInfo {
        readonly Type[] nodeTypes;
        readonly Type[] domainLogics;

        public ModelNodeInfo(Assembly modelAssembly) {
            var types = modelAssembly.GetTypes();
            nodeTypes = types.Where(t => typeof(ModelNode).IsAssignableFrom(t) && !t.IsAbstract && Factory(t) != null).OrderBy(t => t.FullName).ToArray();
            domainLogics = types.Where(t => t.IsDefined(typeof(DomainLogicAttribute), false)).ToArray();
        }

        // Makes a node of the class that implements nodeInterface (the class named like the
        // interface when several do) through its factory; null when no class implements it.
        public ModelNode CreateNode(Type nodeInterface, string nodeId) {
            var candidates = nodeTypes.Where(nodeInterface.IsAssignableFrom).ToArray();
            var nodeType = candidates.FirstOrDefault(t => "I" + t.Name == nodeInterface.Name) ?? candidates.FirstOrDefault();
            return nodeType == null ? null : (ModelNode)Factory(nodeType).Invoke(null, new object[] { this, nodeId });
        }

        internal MethodInfo FindDomainLogicCalculator(Type nodeType, string name) {
            return domainLogics
                .Where(l => ((DomainLogicAttribute)Attribute.GetCustomAttribute(l, typeof(DomainLogicAttribute))).InterfaceType.IsAssignableFrom(nodeType))
                .Select(l => l.GetMethod("GetStatic_" + name, BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(ModelNode) }, null))
                .FirstOrDefault(m => m != null);
        }

        static MethodInfo Factory(Type nodeType) {
            return nodeType.GetMethod(nodeType.Name + "_CreateNode", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(ModelNodeInfo), typeof(string) }, null);
        }
    }
}
