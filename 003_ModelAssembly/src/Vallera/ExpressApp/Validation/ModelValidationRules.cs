/*
 * Holds validation rule nodes as a typed list of IModelRuleBase children. The static factory only
 * forwards node info and id to the constructor, which passes them to the list base.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

namespace Vallera.ExpressApp.Validation {
    public class ModelValidationRules : ModelNodeList<IModelRuleBase>, IModelValidationRules {
        public static ModelNode ModelValidationRules_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelValidationRules(nodeInfo, nodeId);
        }
        public ModelValidationRules(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
    }
}
