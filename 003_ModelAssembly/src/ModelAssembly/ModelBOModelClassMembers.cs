/*
 * Model list node whose items are IModelMember nodes. Each new instance is passed to
 * ModelBOModelClassMembersLogic.AfterConstruction, and a static factory wraps the constructor.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;

namespace ModelAssembly {
    public class ModelBOModelClassMembers : ModelNodeList<IModelMember>, IModelBOModelClassMembers {

        public ModelBOModelClassMembers(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
            // This runs after the base constructor, so the logic receives a list node that is
            // already set up with its node info and id.
            ModelBOModelClassMembersLogic.AfterConstruction(this);
        }
        public static ModelNode ModelBOModelClassMembers_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelBOModelClassMembers(nodeInfo, nodeId);
        }
    }
}
