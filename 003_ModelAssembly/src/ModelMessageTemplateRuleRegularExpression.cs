/*
 * Describes a model node for a regular-expression rule that stores localizable message templates
 * as strings, reading and writing each one through GetValue and SetValue with the property name as
 * the key. One template belongs only to this rule type. The other four are shared and come with
 * calculator pairs: the instance method follows Root to the application's validation
 * ErrorMessageTemplates node and returns the matching template from the RuleCollectionProperty or
 * RuleBase child, and the static method accepts a base ModelNode, casts it to this class and
 * delegates. Because of this, the calculators give the application-wide wording no matter what
 * this node stores.
 */
using DevExpress.ExpressApp.Validation;

/// <summary>
/// Combines the pattern-rule template interface with the collection-property and rule-base template
/// interfaces, so the shared templates are repeated here with the same names and defaults as in the
/// other rule-type nodes.
/// </summary>
public class ModelMessageTemplateRuleRegularExpression : DevExpress.ExpressApp.Model.Core.ModelNode, IModelMessageTemplateRuleRegularExpression, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, DevExpress.ExpressApp.Model.IModelNode {
    public ModelMessageTemplateRuleRegularExpression(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
            base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Returns the new node typed as ModelNode; it adds nothing beyond calling the constructor with
    /// the same two arguments.
    /// </summary>
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelMessageTemplateRuleRegularExpression_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleRegularExpression(nodeInfo, nodeId);
    }
    /// <summary>
    /// Pattern-specific template with no paired calculator here; {TargetPropertyName} and {Pattern}
    /// are literal text in this class, and the getter and setter key must stay identical to the
    /// property name.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateMustMatchPattern {
        get {
            return this.GetValue<string>("MessageTemplateMustMatchPattern");
        }
        set {
            this.SetValue<string>("MessageTemplateMustMatchPattern", value);
        }
    }
    /// <summary>
    /// Localizable(true) and Category("Format") are standard System.ComponentModel markers for
    /// localization and grouping; the two joined literals form one constant string for the
    /// attribute.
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
    /// Resolves the template from the model root: it casts Root to IModelApplicationValidation and
    /// the ErrorMessageTemplates node to IModelValidationdDefaultErrorMessageTemplatesExtender,
    /// then reads RuleCollectionProperty. A failed cast throws InvalidCastException, and a null
    /// intermediate node throws NullReferenceException.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    /// <summary>
    /// Accepts only a ModelMessageTemplateRuleRegularExpression at run time; any other node class
    /// throws InvalidCastException at the cast.
    /// </summary>
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleRegularExpression)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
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
    /// Takes the same route as the calculator above, but ends at the suffix template of
    /// RuleCollectionProperty.
    /// </summary>
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleRegularExpression)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    /// <summary>
    /// The stock text mentions unspecified target properties, while the property name refers to
    /// null or empty values; the code treats it only as a stored string.
    /// </summary>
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
    /// Switches to the RuleBase child of the root templates node, unlike the two collection
    /// calculators.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleRegularExpression)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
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
    /// Reads RuleBase as well; no null or empty check is made, so the root's value passes through
    /// unchanged.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleRegularExpression)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
