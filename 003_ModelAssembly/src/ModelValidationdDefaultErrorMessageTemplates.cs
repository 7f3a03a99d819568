using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

/// <summary>
/// The Validation node's ErrorMessageTemplates: one template group per rule kind, each a child
/// node. It implements both extender interfaces, the global one the template nodes cast to and the
/// Vallera one the Vallera rules cast to; one set of properties serves both.
/// </summary>
public class ModelValidationdDefaultErrorMessageTemplates : ModelNode, IModelValidationdDefaultErrorMessageTemplates, IModelValidationdDefaultErrorMessageTemplatesExtender, Vallera.ExpressApp.Validation.IModelValidationdDefaultErrorMessageTemplatesExtender, IModelNode {
    public ModelValidationdDefaultErrorMessageTemplates(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelValidationdDefaultErrorMessageTemplates_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelValidationdDefaultErrorMessageTemplates(nodeInfo, nodeId);
    }

    public IModelMessageTemplateRuleBase RuleBase {
        get { return (IModelMessageTemplateRuleBase)this["RuleBase"]; }
    }

    public IModelMessageTemplateRuleCollectionProperty RuleCollectionProperty {
        get { return (IModelMessageTemplateRuleCollectionProperty)this["RuleCollectionProperty"]; }
    }

    public IModelMessageTemplateRuleRequiredField RuleRequiredField {
        get { return (IModelMessageTemplateRuleRequiredField)this["RuleRequiredField"]; }
    }

    public IModelMessageTemplateRuleFromBoolProperty RuleFromBoolProperty {
        get { return (IModelMessageTemplateRuleFromBoolProperty)this["RuleFromBoolProperty"]; }
    }

    public IModelMessageTemplateRuleRange RuleRange {
        get { return (IModelMessageTemplateRuleRange)this["RuleRange"]; }
    }

    public IModelMessageTemplateRuleValueComparison RuleValueComparison {
        get { return (IModelMessageTemplateRuleValueComparison)this["RuleValueComparison"]; }
    }

    public IModelMessageTemplateRuleStringComparison RuleStringComparison {
        get { return (IModelMessageTemplateRuleStringComparison)this["RuleStringComparison"]; }
    }

    public IModelMessageTemplateRuleRegularExpression RuleRegularExpression {
        get { return (IModelMessageTemplateRuleRegularExpression)this["RuleRegularExpression"]; }
    }

    public IModelMessageTemplateRuleCriteria RuleCriteria {
        get { return (IModelMessageTemplateRuleCriteria)this["RuleCriteria"]; }
    }

    public IModelMessageTemplateRuleSearchObject RuleSearchObject {
        get { return (IModelMessageTemplateRuleSearchObject)this["RuleSearchObject"]; }
    }

    public IModelMessageTemplateRuleObjectExists RuleObjectExists {
        get { return (IModelMessageTemplateRuleObjectExists)this["RuleObjectExists"]; }
    }

    public IModelMessageTemplateRuleUniqueValue RuleUniqueValue {
        get { return (IModelMessageTemplateRuleUniqueValue)this["RuleUniqueValue"]; }
    }

    public IModelMessageTemplateRuleIsReferenced RuleIsReferenced {
        get { return (IModelMessageTemplateRuleIsReferenced)this["RuleIsReferenced"]; }
    }

    public IModelMessageTemplateRuleCombinationOfPropertiesIsUnique RuleCombinationOfPropertiesIsUnique {
        get { return (IModelMessageTemplateRuleCombinationOfPropertiesIsUnique)this["RuleCombinationOfPropertiesIsUnique"]; }
    }

    public IModelMessageTemplateRuleRequiredForAtLeast1Property RuleRequiredForAtLeast1Property {
        get { return (IModelMessageTemplateRuleRequiredForAtLeast1Property)this["RuleRequiredForAtLeast1Property"]; }
    }

    public IModelMessageTemplateRuleFromIPropertyValueValidatorProperties RuleFromIPropertyValueValidatorProperties {
        get { return (IModelMessageTemplateRuleFromIPropertyValueValidatorProperties)this["RuleFromIPropertyValueValidatorProperties"]; }
    }
}

/// <summary>
/// The templates every rule kind shares. This group has no calculators: only the DefaultValue
/// texts stand behind it, and the other groups fall back to it.
/// </summary>
public class ModelMessageTemplateRuleBase : ModelNode, IModelMessageTemplateRuleBase, IModelNode {
    public ModelMessageTemplateRuleBase(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelMessageTemplateRuleBase_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleBase(nodeInfo, nodeId);
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
        set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }
}

/// <summary>
/// The collection templates shared by the rule kinds that check collection elements. Its two
/// base-rule templates fall back to the RuleBase group.
/// </summary>
public class ModelMessageTemplateRuleCollectionProperty : ModelNode, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, IModelNode {
    public ModelMessageTemplateRuleCollectionProperty(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelMessageTemplateRuleCollectionProperty_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleCollectionProperty(nodeInfo, nodeId);
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
        set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
        set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }

    IModelValidationdDefaultErrorMessageTemplatesExtender DefaultTemplates {
        get { return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates; }
    }

    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return DefaultTemplates.RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCollectionProperty)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return DefaultTemplates.RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCollectionProperty)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
