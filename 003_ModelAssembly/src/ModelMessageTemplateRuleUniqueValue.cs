/*
 * Represents one application-model node holding the error-message templates for a unique-value
 * validation rule. The base node's GetValue and SetValue store each template string under a key
 * matching its property name, and each property's DefaultValue attribute gives its stock wording.
 * All templates but the rule-specific one also have an instance calculator, which walks from Root
 * to the shared validation error-message templates and returns the string of the same name from
 * its group, and a static wrapper that casts a ModelNode to this class and calls that calculator.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

/// <summary>
/// The rule-specific interface is implemented together with three shared template interfaces, so
/// these property names must keep matching their members.
/// </summary>
public class ModelMessageTemplateRuleUniqueValue : ModelNode, IModelMessageTemplateRuleUniqueValue, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase
{
    public ModelMessageTemplateRuleUniqueValue(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    /// <summary>
    /// Constructs the node from nodeInfo and nodeId and hands it back as ModelNode, so a caller can
    /// create it without the concrete type.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleUniqueValue_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleUniqueValue(nodeInfo, nodeId);
    }

    #region IModelMessageTemplateRuleUniqueValue Members

    /// <summary>
    /// The property sits in the "Format" category and is marked translatable; {TargetPropertyName}
    /// appears twice in the default and both occurrences stay literal here, since this class
    /// substitutes nothing.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("There is an object with the same value specified for \"{TargetPropertyName}\". \"{TargetPropertyName}\" values must be unique.")]
    public string MessageTemplateMustBeUnique {
        // Both accessors must use this exact key; if they diverged, a value set would not be
        // returned by the getter.
        get { return GetValue<string>("MessageTemplateMustBeUnique"); }
        set { SetValue<string>("MessageTemplateMustBeUnique", value); }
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
    /// Returns the shared default rather than this node's value: Root is cast to
    /// IModelApplicationValidation, Validation.ErrorMessageTemplates to the extender interface, and
    /// the RuleSearchObject group supplies the string, with InvalidCastException if Root lacks
    /// those interfaces.
    /// </summary>
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleSearchObject.MessageTemplateFoundObjects;
    }

    /// <summary>
    /// ModelNode in and object out let a caller use it knowing only the base type; a node of any
    /// other class fails the cast.
    /// </summary>
    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateFoundObjectsCalculator();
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

    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
        set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    }

    /// <summary>
    /// Reads the suffix from the RuleCollectionProperty group along the same Root path.
    /// </summary>
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }

    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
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
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }

    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        // Uses the same RuleBase path as the skip-values calculator; only the final property read
        // changes.
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
    #endregion
}
