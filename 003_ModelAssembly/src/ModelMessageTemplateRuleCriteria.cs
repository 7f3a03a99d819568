/*
 * Defines a model node that holds the editable, localizable error-message templates for a criteria
 * rule, one string per template, each kept in the node through GetValue and SetValue under a key
 * equal to the property name. The members fall into two kinds: a rule-specific template that only
 * stores a value, and four shared templates that each have an instance calculator and a static
 * wrapper. Each instance calculator walks from Root through the application's validation
 * ErrorMessageTemplates node and reads the same-named template from its RuleCollectionProperty or
 * RuleBase child, so it reports the root-level wording rather than this node's own value. Each
 * static wrapper casts a plain ModelNode to this class and calls the instance calculator.
 */
using DevExpress.ExpressApp.Validation;

/// <summary>
/// Implements the criteria-specific template interface together with the shared collection-property
/// and rule-base interfaces, which is why the four shared template properties appear here as well
/// as in the sibling rule-type nodes.
/// </summary>
public class ModelMessageTemplateRuleCriteria : DevExpress.ExpressApp.Model.Core.ModelNode, IModelMessageTemplateRuleCriteria, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, DevExpress.ExpressApp.Model.IModelNode {
    public ModelMessageTemplateRuleCriteria(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
            base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Factory with a (ModelNodeInfo, string) signature that returns the base ModelNode type; it
    /// only forwards both arguments to the constructor, so any setup added to the constructor also
    /// runs through here.
    /// </summary>
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelMessageTemplateRuleCriteria_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleCriteria(nodeInfo, nodeId);
    }
    /// <summary>
    /// Criteria-only template with no calculator in this class; the DefaultValue attribute declares
    /// its stock text, and braced tokens such as {TargetObject} and {Criteria} stay literal because
    /// nothing in this class substitutes them. The key string in the getter and setter must match
    /// the property name, or reads and writes would go to a different slot.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("The \"{TargetObject}\" object must satisfy the following criteria: \"{Criteria}\".")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateMustSatisfyCriteria {
        get {
            return this.GetValue<string>("MessageTemplateMustSatisfyCriteria");
        }
        set {
            this.SetValue<string>("MessageTemplateMustSatisfyCriteria", value);
        }
    }
    /// <summary>
    /// The default text is split into two literals joined with +, which still forms a single
    /// constant as an attribute argument needs, so the break inside {TargetCollectionOwnerType}
    /// does not split the token.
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
    /// Takes four steps: Root is cast to IModelApplicationValidation,
    /// Validation.ErrorMessageTemplates is cast to
    /// IModelValidationdDefaultErrorMessageTemplatesExtender, RuleCollectionProperty is read, then
    /// the same-named template. A root lacking either interface throws InvalidCastException; a null
    /// Validation or RuleCollectionProperty node throws NullReferenceException.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    /// <summary>
    /// The direct cast means that a node of any other class throws InvalidCastException instead of
    /// yielding null.
    /// </summary>
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleCriteria)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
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
    /// Follows the same path as the collection-criteria calculator above and ends at the root's
    /// MessageTemplateCollectionValidationMessageSuffix.
    /// </summary>
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleCriteria)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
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
    /// Unlike the two calculators above, it reads from the RuleBase child, not from
    /// RuleCollectionProperty.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleCriteria)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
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
    /// Also reads from RuleBase and returns whatever the root holds, null or empty included,
    /// without checking it.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleCriteria)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
