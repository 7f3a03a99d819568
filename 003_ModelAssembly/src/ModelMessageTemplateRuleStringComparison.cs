/*
 * Supplies a model node for a string-comparison rule, with localizable message templates held as
 * strings in the node and accessed through GetValue and SetValue under keys equal to each property
 * name. Five templates cover the comparison forms (contain, begin with, end with, equal, not
 * equal), and each only stores a value. Four shared templates also have calculators: the instance
 * method navigates from Root to the application's validation ErrorMessageTemplates node and
 * returns the same-named template from its RuleCollectionProperty or RuleBase child. The static
 * method takes a base ModelNode, casts it to this class and defers to the instance method, so
 * calculators yield the root-level text whatever this node holds.
 */
using DevExpress.ExpressApp.Validation;

/// <summary>
/// Joins the string-comparison template interface with the shared collection-property and rule-base
/// interfaces, so the four shared templates appear here with the same keys and defaults as in the
/// other rule-type nodes.
/// </summary>
public class ModelMessageTemplateRuleStringComparison : DevExpress.ExpressApp.Model.Core.ModelNode, IModelMessageTemplateRuleStringComparison, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, DevExpress.ExpressApp.Model.IModelNode {
    public ModelMessageTemplateRuleStringComparison(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
            base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Only forwards its arguments to the constructor and widens the result to ModelNode.
    /// </summary>
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelMessageTemplateRuleStringComparison_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleStringComparison(nodeInfo, nodeId);
    }
    /// <summary>
    /// The first of five comparison templates, none of which has a calculator in this class. Each
    /// default uses {TargetPropertyName} and {OperandValue}, and these stay literal text because
    /// nothing in this class fills them.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("\"{TargetPropertyName}\" must contain \"{OperandValue}\".")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateMustContain {
        get {
            return this.GetValue<string>("MessageTemplateMustContain");
        }
        set {
            this.SetValue<string>("MessageTemplateMustContain", value);
        }
    }
    /// <summary>
    /// Begin-with template; its default differs from the contain template only in the verb, so the
    /// two are easy to mix up when editing keys.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateMustBeginWith {
        get {
            return this.GetValue<string>("MessageTemplateMustBeginWith");
        }
        set {
            this.SetValue<string>("MessageTemplateMustBeginWith", value);
        }
    }
    /// <summary>
    /// End-with template; the getter and setter key must match the property name exactly, including
    /// case.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("\"{TargetPropertyName}\" must end with \"{OperandValue}\".")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateMustEndWith {
        get {
            return this.GetValue<string>("MessageTemplateMustEndWith");
        }
        set {
            this.SetValue<string>("MessageTemplateMustEndWith", value);
        }
    }
    /// <summary>
    /// Equality template, paired with the not-equal template that follows; each keeps its own
    /// stored value.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\".")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateMustBeEqual {
        get {
            return this.GetValue<string>("MessageTemplateMustBeEqual");
        }
        set {
            this.SetValue<string>("MessageTemplateMustBeEqual", value);
        }
    }
    /// <summary>
    /// Not-equal template, the last rule-specific entry; the shared templates follow.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\".")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateMustNotBeEqual {
        get {
            return this.GetValue<string>("MessageTemplateMustNotBeEqual");
        }
        set {
            this.SetValue<string>("MessageTemplateMustNotBeEqual", value);
        }
    }
    /// <summary>
    /// Unlike the same template in the sibling nodes, this default is written as a single literal,
    /// but the resulting text is the same constant.
    /// </summary>
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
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
    /// Casts Root to IModelApplicationValidation and ErrorMessageTemplates to
    /// IModelValidationdDefaultErrorMessageTemplatesExtender, then reads RuleCollectionProperty. A
    /// root without those interfaces throws InvalidCastException; a null Validation,
    /// ErrorMessageTemplates or RuleCollectionProperty node throws NullReferenceException at the
    /// next member access.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    /// <summary>
    /// Unchecked cast: a node of another class throws InvalidCastException instead of returning
    /// null.
    /// </summary>
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleStringComparison)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    [System.ComponentModel.Category("Format")]
    [System.ComponentModel.DefaultValueAttribute("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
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
    /// Same route, ending at the collection suffix template held under RuleCollectionProperty.
    /// </summary>
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleStringComparison)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    /// <summary>
    /// Rule-base template; the value set here is what this node stores, while the calculator below
    /// reports the root's copy.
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
    /// Reads from the root's RuleBase child, not from RuleCollectionProperty.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleStringComparison)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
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
    /// Second RuleBase calculator; it passes the root's string through unchanged, null or empty
    /// included, and walks the whole chain again on every call.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    /// <summary>
    /// Static counterpart that casts the node and calls the RuleBase calculator above.
    /// </summary>
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMessageTemplateRuleStringComparison)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
