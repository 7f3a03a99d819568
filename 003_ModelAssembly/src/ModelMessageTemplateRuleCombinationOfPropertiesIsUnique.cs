/*
 * Holds, as one node of the application model, the message templates used by a
 * combination-of-properties-unique validation rule. Each template is a string kept in the base
 * node's value store under a key equal to its property name, with a DefaultValue attribute giving
 * its built-in text. Every template except the rule-specific one has a pair of methods: an
 * instance calculator that walks from Root to the shared validation error-message templates and
 * returns the same-named string there, and a static wrapper that casts a bare ModelNode to this
 * class and calls it.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

public class ModelMessageTemplateRuleCombinationOfPropertiesIsUnique : ModelNode, IModelMessageTemplateRuleCombinationOfPropertiesIsUnique, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase
{
    /// <summary>
    /// nodeInfo and nodeId pass unchanged to ModelNode; the class declares no fields, so all of its
    /// state lives in the base node's value store.
    /// </summary>
    public ModelMessageTemplateRuleCombinationOfPropertiesIsUnique(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    /// <summary>
    /// Factory with a (ModelNodeInfo, string) signature that returns the base type, so a caller can
    /// build this node without naming the class; it adds nothing beyond the constructor.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleCombinationOfPropertiesIsUnique_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleCombinationOfPropertiesIsUnique(nodeInfo, nodeId);
    }

    #region IModelMessageTemplateRuleCombinationOfPropertiesIsUnique Members

    /// <summary>
    /// Category files the property under "Format" and Localizable marks its text for translation;
    /// braces in the default text, such as {FormattedTargetProperties}, stay as written because
    /// this class performs no substitution.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("Combination of the following properties must be unique: {FormattedTargetProperties}.")]
    public string MessageTemplateCombinationOfPropertiesMustBeUnique {
        // The key must be spelled the same in getter and setter, or a value stored by one would
        // not be read back by the other.
        get { return GetValue<string>("MessageTemplateCombinationOfPropertiesMustBeUnique"); }
        set { SetValue<string>("MessageTemplateCombinationOfPropertiesMustBeUnique", value); }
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
    /// Reads the application-wide default instead of this node's own value: Root is cast to
    /// IModelApplicationValidation, its Validation.ErrorMessageTemplates to the extender interface,
    /// and the RuleSearchObject group supplies the string; a Root lacking those interfaces makes
    /// the cast throw InvalidCastException.
    /// </summary>
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleSearchObject.MessageTemplateFoundObjects;
    }

    /// <summary>
    /// Takes ModelNode and returns object so it can be called where only the base type is known;
    /// any node that is not this class makes the cast throw.
    /// </summary>
    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateFoundObjectsCalculator();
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
    /// Same walk from Root, but the value comes from the RuleCollectionProperty group rather than
    /// RuleSearchObject.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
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
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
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
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }

    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        // Both RuleBase calculators follow one path and differ only in the last member read.
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
    #endregion
}
