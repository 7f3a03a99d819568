/*
 * Models one application-model node that keeps the error-message templates for an object-exists
 * validation rule. Each template property stores its string in the base node under a key identical
 * to the property name, while a DefaultValue attribute records the built-in text. Apart from the
 * rule-specific template, every template comes with an instance calculator that navigates from
 * Root to the shared validation templates and returns the same-named string from its group, and a
 * static wrapper that casts a ModelNode to this class before calling the calculator.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

/// <summary>
/// Implementing three shared template interfaces alongside its own means these property names have
/// to stay aligned with the interfaces' members.
/// </summary>
public class ModelMessageTemplateRuleObjectExists : ModelNode, IModelMessageTemplateRuleObjectExists, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase
{
    public ModelMessageTemplateRuleObjectExists(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    /// <summary>
    /// Returns a new node typed as ModelNode from the constructor's two arguments, so creation does
    /// not require knowing this class.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleObjectExists_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleObjectExists(nodeInfo, nodeId);
    }

    #region IModelMessageTemplateRuleObjectExists Members

    /// <summary>
    /// "Format" is the property's category and Localizable marks the text for translation; the
    /// {Criteria} placeholder remains literal text as far as this class is concerned.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The objects that satisfy the \"{Criteria}\" criteria must exist.")]
    public string MessageTemplateMustExist {
        // The same key string appears in getter and setter; a mismatch would make written values
        // invisible to reads.
        get { return GetValue<string>("MessageTemplateMustExist"); }
        set { SetValue<string>("MessageTemplateMustExist", value); }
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
    /// Fetches the shared default instead of this node's value: Root becomes
    /// IModelApplicationValidation, Validation.ErrorMessageTemplates becomes the extender
    /// interface, and RuleSearchObject supplies the string; any failed cast throws
    /// InvalidCastException.
    /// </summary>
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleSearchObject.MessageTemplateFoundObjects;
    }

    /// <summary>
    /// Typed as ModelNode in and object out so it can be invoked with only the base type in hand;
    /// passing a different node class makes the cast throw.
    /// </summary>
    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateFoundObjectsCalculator();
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
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
        set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    }

    /// <summary>
    /// Follows the shared path through the RuleCollectionProperty group and returns its suffix
    /// template.
    /// </summary>
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }

    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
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
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }

    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        // The RuleBase group serves both this and the skip-values calculator; only the last member
        // read differs.
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
    #endregion
}
