/*
 * Model list node whose items are IModelInterfaceLink nodes and which adds nothing to the base
 * list; the static factory returns a new instance typed as plain ModelNode.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace ModelAssembly {
    public class ModelClassInterfaces : ModelNodeList<IModelInterfaceLink>, IModelClassInterfaces {

        public ModelClassInterfaces(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        public static ModelNode ModelClassInterfaces_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelClassInterfaces(nodeInfo, nodeId);
        }
    }
}
