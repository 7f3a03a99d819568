/*
 * Describes one application-model node carrying the error-message templates of an is-referenced
 * validation rule. Template strings are stored through the base node's GetValue and SetValue under
 * keys that repeat the property names, and DefaultValue attributes hold the built-in wording. For
 * each shared template there is an instance calculator that follows Root to the validation
 * error-message templates and returns the matching string from its group, plus a static wrapper
 * that casts a ModelNode to this class and calls that calculator; the rule-specific template has
 * no such pair.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

/// <summary>
/// Besides its own interface the class implements three shared template interfaces, so its property
/// names must keep matching their members.
/// </summary>
public class ModelMessageTemplateRuleIsReferenced : ModelNode, IModelMessageTemplateRuleIsReferenced, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase
{
    public ModelMessageTemplateRuleIsReferenced(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    /// <summary>
    /// Builds the node from the same two arguments as the constructor and returns it as ModelNode,
    /// letting a caller create it without referring to this class.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleIsReferenced_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleIsReferenced(nodeInfo, nodeId);
    }

    #region IModelMessageTemplateRuleIsReferenced Members

    /// <summary>
    /// The attributes place the property in the "Format" category and mark it translatable;
    /// {TargetObject} in the default is left untouched here, since no code in this class replaces
    /// it.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{TargetObject}\" object must be referenced.")]
    public string MessageTemplateMustBeReferenced {
        // Getter and setter share one key string; renaming only one of them would make reads miss
        // values that were written.
        get { return GetValue<string>("MessageTemplateMustBeReferenced"); }
        set { SetValue<string>("MessageTemplateMustBeReferenced", value); }
    }

    #endregion

    #region IModelMessageTemplateRuleSearchObject Members

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The following objects are found: ")]
    public string MessageTemplateFoundObjects {
        get { return GetValue<string>("MessageTemplateFoundObjects"); }
        set { SetValue<string>("MessageTemplateFoundObjects", value); }
    }

    /// <summary>
    /// Goes past this node to the shared defaults: Root is cast to IModelApplicationValidation,
    /// Validation.ErrorMessageTemplates to the extender interface, and RuleSearchObject yields the
    /// string; the cast throws if Root does not implement those interfaces.
    /// </summary>
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleSearchObject.MessageTemplateFoundObjects;
    }

    /// <summary>
    /// Accepts any ModelNode and returns object so a caller needs only the base type; a node of
    /// another class fails the cast with InvalidCastException.
    /// </summary>
    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateFoundObjectsCalculator();
    }
    #endregion

    #region IModelMessageTemplateRuleCollectionProperty Members

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
    }

    /// <summary>
    /// Identical walk to the found-objects calculator, except that RuleCollectionProperty is the
    /// group read.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
        set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    }

    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }

    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    #endregion

    #region IModelMessageTemplateRuleBase Members

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
        set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
    }

    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }

    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }

    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        // Shares the RuleBase path with the skip-values calculator above; only the final property
        // differs.
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
    #endregion
}
