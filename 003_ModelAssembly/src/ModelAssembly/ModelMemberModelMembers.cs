/*
 * Model list node whose items are IModelMemberModelMemberAdditionalMember nodes, with no behavior
 * beyond the base list. The static factory returns a new instance typed as ModelNode.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.Xpo.MetaData;

namespace ModelAssembly {
    public class ModelMemberModelMembers : ModelNodeList<IModelMemberModelMemberAdditionalMember>, IModelMemberModelMembers {

        public ModelMemberModelMembers(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        public static ModelNode ModelMemberModelMembers_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMemberModelMembers(nodeInfo, nodeId);
        }
    }
}
