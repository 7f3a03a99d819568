/*
 * Provides a model node that keeps the message templates for a search-object rule, and each
 * template is a localizable string whose getter and setter use GetValue and SetValue keyed by the
 * property's own name. The search-specific template only stores text. Four shared templates each
 * come with an instance calculator that goes from Root through the validation
 * ErrorMessageTemplates node to its RuleCollectionProperty or RuleBase child and returns the
 * template with the same name there. A static wrapper casts a ModelNode argument to this class and
 * calls that calculator, so what the calculators return reflects the root-level templates, not
 * this node's stored values.
 */
using DevExpress.ExpressApp.Validation;

/// <summary>
/// Implements the search-object template interface alongside the collection-property and rule-base
/// ones, which is why this node carries the same four shared templates as its sibling rule-type
/// nodes.
/// </summary>
public class ModelMessageTemplateRuleSearchObject : DevExpress.ExpressApp.Model.Core.ModelNode, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, DevExpress.ExpressApp.Model.IModelNode {
    public ModelMessageTemplateRuleSearchObject(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
            base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Builds the node from a ModelNodeInfo and an id and returns it as the ModelNode base type.
    /// </summary>
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelMessageTemplateRuleSearchObject_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleSearchObject(nodeInfo, nodeId);
    }
    /// <summary>
    /// Search-specific template with no calculator in this class; its stock text ends with a colon
    /// and a space and has no braced token, so any text placed directly after it starts one space
    /// after the colon.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("The following objects are found: ")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateFoundObjects {
        get {
            return this.GetValue<string>("MessageTemplateFoundObjects");
        }
        set {
            this.SetValue<string>("MessageTemplateFoundObjects", value);
        }
    }
    /// <summary>
    /// Shared collection template; changing its key string without also changing the property name
    /// would send reads and writes to a different slot.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("The \"{Id}\" rule was not checked because the target is not an element of the \"{Ta" +
        "rgetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get {
            return this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
        }
        set {
            this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value);
        }
    }
    /// <summary>
    /// Each cast can throw InvalidCastException: Root to IModelApplicationValidation, and
    /// ErrorMessageTemplates to IModelValidationdDefaultErrorMessageTemplatesExtender. A null
    /// Validation or RuleCollectionProperty node raises NullReferenceException before the template
    /// is reached.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    /// <summary>
    /// Casts without a type check, so passing a node of another rule class fails with
    /// InvalidCastException.
    /// </summary>
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleSearchObject)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection eleme" +
        "nts).")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get {
            return this.GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
        }
        set {
            this.SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value);
        }
    }
    /// <summary>
    /// Same chain as above, ending at the collection suffix template of RuleCollectionProperty.
    /// </summary>
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleSearchObject)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateSkipNullOrEmptyValues {
        get {
            return this.GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
        }
        set {
            this.SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value);
        }
    }
    /// <summary>
    /// Reads from RuleBase instead of RuleCollectionProperty, and these rule-base calculators
    /// return the root value as is, even if it is null.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleSearchObject)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("The \"{Id}\" rule was not checked because the target object does not satisfy rule\'s " +
        "target criteria.")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get {
            return this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
        }
        set {
            this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value);
        }
    }
    /// <summary>
    /// Second RuleBase reader; nothing here caches the value, so each call walks the chain from
    /// Root again.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    /// <summary>
    /// Static entry point that delegates to the instance calculator above after the cast.
    /// </summary>
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleSearchObject)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
