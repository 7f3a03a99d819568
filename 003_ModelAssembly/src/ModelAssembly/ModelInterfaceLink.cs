/*
 * Model node with one read-only reference, Interface, read from the node's value store under the
 * key "Interface"; a static factory builds instances from node info and id.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;

namespace ModelAssembly {
    public class ModelInterfaceLink : ModelNode, IModelInterfaceLink {

          /// <summary>
          /// DefaultValue(null) only tells designers and serializers what the default is; it does
          /// not assign a value.
          /// </summary>
          [DefaultValue(null)]
        public IModelClass Interface {
            get {
                return GetValue<IModelClass>("Interface");
            }
        }

        public ModelInterfaceLink(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        public static ModelNode ModelInterfaceLink_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelInterfaceLink(nodeInfo, nodeId);
        }
    }
}
