/*
 * Supplies computed default values for the application-model node that describes a validation rule
 * driven by a property value validator. Each message-template getter walks from the rule node to
 * the model root and treats the root as the validation application model. It then casts the root's
 * ErrorMessageTemplates node to the extender interface and returns the matching template from its
 * RuleFromIPropertyValueValidatorProperties group. The Name getter instead hands off to the shared
 * rule-base logic. Every getter has a twin that takes a ModelNode, casts it and forwards the call.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;
using Vallera.ExpressApp.Validation.RuleType;
namespace Vallera.ExpressApp.Validation {
    /// <summary>
    /// This interface declares no members of its own; all of its properties come from the two
    /// inherited interfaces.
    /// </summary>
    public interface IModelRuleFromIPropertyValueValidator : Vallera.Persistent.Base.Validation.FromIPropertyValueValidator.IRuleFromIPropertyValueValidatorProperties, IModelRuleBaseRuleType {

    }
    /// <summary>
    /// DomainLogic binds these static Get_ methods to the like-named properties of the interface,
    /// so they supply the value when the model holds none.
    /// </summary>
    [DomainLogic(typeof(IModelRuleFromIPropertyValueValidator))]
    public static class ModelRuleFromIPropertyValueValidatorLogic {
        public static object Get_MessageTemplateInvalidPropertyValue(IModelRuleFromIPropertyValueValidator modelRuleFromIPropertyValueValidator) {
            // Both casts are unchecked. If the root does not implement
            // IModelApplicationValidation, or the templates node does not implement the extender,
            // this throws InvalidCastException instead of returning null.
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)modelRuleFromIPropertyValueValidator.Root).Validation.ErrorMessageTemplates).RuleFromIPropertyValueValidatorProperties.MessageTemplateInvalidPropertyValue;
        }
        /// <summary>
        /// This method is hidden from property grids. It takes an untyped ModelNode and casts it,
        /// so passing a node of any other kind throws InvalidCastException.
        /// </summary>
        [Browsable(false)]
        public static object GetStatic_MessageTemplateInvalidPropertyValue(ModelNode node) {
            return Get_MessageTemplateInvalidPropertyValue((IModelRuleFromIPropertyValueValidator)node);
        }

        public static object Get_MessageTemplateTargetDoesNotSatisfyCollectionCriteria(IModelRuleFromIPropertyValueValidator modelRuleFromIPropertyValueValidator) {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)modelRuleFromIPropertyValueValidator.Root).Validation.ErrorMessageTemplates).RuleFromIPropertyValueValidatorProperties.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }
        [Browsable(false)]
        public static object GetStatic_MessageTemplateTargetDoesNotSatisfyCollectionCriteria(ModelNode node) {
            return Get_MessageTemplateTargetDoesNotSatisfyCollectionCriteria((IModelRuleFromIPropertyValueValidator)node);
        }

        public static object Get_MessageTemplateCollectionValidationMessageSuffix(IModelRuleFromIPropertyValueValidator modelRuleFromIPropertyValueValidator) {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)modelRuleFromIPropertyValueValidator.Root).Validation.ErrorMessageTemplates).RuleFromIPropertyValueValidatorProperties.MessageTemplateCollectionValidationMessageSuffix;
        }
        [Browsable(false)]
        public static object GetStatic_MessageTemplateCollectionValidationMessageSuffix(ModelNode node) {
            return Get_MessageTemplateCollectionValidationMessageSuffix((IModelRuleFromIPropertyValueValidator)node);
        }

        public static object Get_Name(IModelRuleFromIPropertyValueValidator ruleFromIPropertyValueValidator)
        {
            // The default name is derived by the shared rule-base logic rather than here; the node
            // is passed on unchanged.
            return RuleBasePropertiesLogic.Get_Name(ruleFromIPropertyValueValidator);
        }
        [Browsable(false)]
        public static object GetStatic_Name(ModelNode node)
        {
            return Get_Name((IModelRuleFromIPropertyValueValidator)node);
        }
        
        /// <summary>
        /// This follows the same root-to-template path as the getters above; only the template
        /// property read at the end differs.
        /// </summary>
        public static object Get_MessageTemplateSkipNullOrEmptyValues(IModelRuleFromIPropertyValueValidator modelRuleFromIPropertyValueValidator) {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)modelRuleFromIPropertyValueValidator.Root).Validation.ErrorMessageTemplates).RuleFromIPropertyValueValidatorProperties.MessageTemplateSkipNullOrEmptyValues;
        }
        [Browsable(false)]
        public static object GetStatic_MessageTemplateSkipNullOrEmptyValues(ModelNode node) {
            return Get_MessageTemplateSkipNullOrEmptyValues((IModelRuleFromIPropertyValueValidator)node);
        }
        
        public static object Get_MessageTemplateTargetDoesNotSatisfyTargetCriteria(IModelRuleFromIPropertyValueValidator modelRuleFromIPropertyValueValidator) {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)modelRuleFromIPropertyValueValidator.Root).Validation.ErrorMessageTemplates).RuleFromIPropertyValueValidatorProperties.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }
        [Browsable(false)]
        public static object GetStatic_MessageTemplateTargetDoesNotSatisfyTargetCriteria(ModelNode node) {
            return Get_MessageTemplateTargetDoesNotSatisfyTargetCriteria((IModelRuleFromIPropertyValueValidator)node);
        }

    }
}
