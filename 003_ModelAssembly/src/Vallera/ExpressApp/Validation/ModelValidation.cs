/*
 * Models the validation section of the DevExpress application model. A static factory builds the
 * node from its info and id, and each property returns a named child node.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

namespace Vallera.ExpressApp.Validation {
    public class ModelValidation : ModelNode, IModelValidation {
        public static ModelNode ModelValidation_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelValidation(nodeInfo, nodeId);
        }
        public ModelValidation(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }
        #region IModelValidation Members

        public IModelValidationContexts Contexts {
            // The indexer looks up the child by id. If that child does not implement the
            // interface, the cast throws InvalidCastException.
            get { return ((IModelValidationContexts)(this["Contexts"])); }
        }

        public IModelValidationdDefaultErrorMessageTemplates ErrorMessageTemplates {
            get { return ((IModelValidationdDefaultErrorMessageTemplates)(this["ErrorMessageTemplates"])); }
        }

        public IModelValidationRules Rules {
            get { return ((IModelValidationRules)(this["Rules"])); }
        }

        #endregion
    }
}
