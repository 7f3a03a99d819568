/*
 * Stores the settings of a validation rule requiring that at least one of several properties is
 * not empty, as an application model node. Properties read and write keyed values through
 * ModelNode's GetValue and SetValue. TargetProperties is a single string, kept alongside a
 * Delimiters string. The TargetType setter runs the shared base-rule hook before storing. Template
 * calculators read the RuleRequiredForAtLeast1Property section of the application's shared
 * templates, and each has a static twin that casts a ModelNode to this class.
 */
namespace Vallera.ExpressApp.Validation {
    #region using directives
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.ExpressApp.Validation;
    using DevExpress.Persistent.Validation;
    using Vallera.ExpressApp.Validation.RuleType;
    using Vallera.Persistent.Base.Validation;
    using Vallera.Persistent.Base.Validation.AtLeast1PropertyIsRequired;
    #endregion

    /// <summary>
    /// Unlike the unique rule, this node implements no collection-property or search-object
    /// contracts. Its extra contract is IRuleMultiPropertiesValues.
    /// </summary>
    public class ModelRuleRequiredForAtLeast1Property : ModelNode, IModelRuleRequiredForAtLeast1Property, DevExpress.ExpressApp.Validation.IModelRuleBase, IRuleRequiredForAtLeast1PropertyProperties, IRuleMultiPropertiesValues, IRuleBaseProperties, IModelRuleBaseRuleType, IModelNode {
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("At least one of {TargetProperties} must not be empty.")]
        public string MessageTemplateMustNotBeEmpty {
            get { return GetValue<string>("MessageTemplateMustNotBeEmpty"); }
            // Each accessor uses its own property name as the key; a getter and setter with
            // mismatched keys would split onto separate stored values.
            set { SetValue<string>("MessageTemplateMustNotBeEmpty", value); }
        }

        [Category("Data")]
        public string TargetProperties {
            get { return GetValue<string>("TargetProperties"); }
            set { SetValue<string>("TargetProperties", value); }
        }

        [Category("Data")]
        [DefaultValue(";,.:")]
        public string Delimiters {
            get { return GetValue<string>("Delimiters"); }
            set { SetValue<string>("Delimiters", value); }
        }

        [Localizable(true)]
        public string Name {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }

        [Localizable(true)]
        [Category("Format")]
        public string CustomMessageTemplate {
            get { return GetValue<string>("CustomMessageTemplate"); }
            set { SetValue<string>("CustomMessageTemplate", value); }
        }

        [Category("Data")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public Type TargetType {
            get { return GetValue<Type>("TargetType"); }
            set {
                // The shared hook runs before SetValue, so if it throws, the previously stored
                // type remains.
                RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
                SetValue<Type>("TargetType", value);
            }
        }

        [Category("Behavior")]
        [DefaultValue(ValidationResultType.Error)]
        public ValidationResultType ResultType {
            get { return GetValue<ValidationResultType>("ResultType"); }
            set { SetValue<ValidationResultType>("ResultType", value); }
        }

        [TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [Category("Behavior")]
        public string TargetContextIDs {
            // The contexts are stored as one string; the converter attribute governs how a
            // property grid edits it.
            get { return GetValue<string>("TargetContextIDs"); }
            set { SetValue<string>("TargetContextIDs", value); }
        }

        [DefaultValue(false)]
        [Category("Behavior")]
        public bool InvertResult {
            get { return GetValue<bool>("InvertResult"); }
            set { SetValue<bool>("InvertResult", value); }
        }

        [DefaultValue(true)]
        [Category("Behavior")]
        public bool SkipNullOrEmptyValues {
            get { return GetValue<bool>("SkipNullOrEmptyValues"); }
            set { SetValue<bool>("SkipNullOrEmptyValues", value); }
        }

        [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
        [Localizable(true)]
        [Category("Format")]
        public string MessageTemplateSkipNullOrEmptyValues {
            get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
            set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
        }

        [Localizable(true)]
        [Category("Format")]
        [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
        public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
            get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
            set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
        }

        [Category("Behavior")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string TargetCriteria {
            get { return GetValue<string>("TargetCriteria"); }
            set { SetValue<string>("TargetCriteria", value); }
        }

        [Category("eVallera")]
        public Vallera.ExpressApp.Validation.RuleType.RuleType RuleType {
            get { return GetValue<Vallera.ExpressApp.Validation.RuleType.RuleType>("RuleType"); }
            set { SetValue<Vallera.ExpressApp.Validation.RuleType.RuleType>("RuleType", value); }
        }

        /// <summary>
        /// All state lives in ModelNode's keyed values, so the constructor only passes node info
        /// and id to the base.
        /// </summary>
        public ModelRuleRequiredForAtLeast1Property(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        /// <summary>
        /// Static factory matching the constructor's parameters and returning the node as its
        /// ModelNode base.
        /// </summary>
        public static ModelNode ModelRuleRequiredForAtLeast1Property_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelRuleRequiredForAtLeast1Property(nodeInfo, nodeId);
        }

        /// <summary>
        /// Same direct casts as in the unique rule. A root without IModelApplicationValidation, or
        /// templates without the eVallera extender, raise InvalidCastException, and every calculator
        /// below depends on this property.
        /// </summary>
        IModelValidationdDefaultErrorMessageTemplatesExtender ErrorMessageTemplates {
            get { return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates; }
        }

        public string GetMessageTemplateMustNotBeEmptyCalculator() {
            // Reads the at-least-one-property section of the extender; a null section raises
            // NullReferenceException.
            return ErrorMessageTemplates.RuleRequiredForAtLeast1Property.MessageTemplateMustNotBeEmpty;
        }

        public static object GetStaticMessageTemplateMustNotBeEmptyCalculator(ModelNode node) {
            // The cast is direct: a node of another class raises InvalidCastException, and a null
            // node leads to NullReferenceException on the call.
            return ((ModelRuleRequiredForAtLeast1Property)node).GetMessageTemplateMustNotBeEmptyCalculator();
        }

        public string GetNameCalculator() {
            // The name comes from the shared base-rule logic applied to this node, not from the
            // templates.
            return RuleBasePropertiesLogic.Get_Name(this);
        }

        public static object GetStaticNameCalculator(ModelNode node) {
            // Same cast-and-forward pattern as the other static twins.
            return ((ModelRuleRequiredForAtLeast1Property)node).GetNameCalculator();
        }

        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            // Base-rule texts are declared on IModelMessageTemplateRuleBase, which the shared
            // template node's interface extends.
            return ErrorMessageTemplates.RuleRequiredForAtLeast1Property.MessageTemplateSkipNullOrEmptyValues;
        }

        public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
            // Direct cast, then forwards to the instance calculator.
            return ((ModelRuleRequiredForAtLeast1Property)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }

        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            // Returns the section's text for a target that fails the rule's criteria.
            return ErrorMessageTemplates.RuleRequiredForAtLeast1Property.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }

        public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
            // Same cast-and-forward pattern.
            return ((ModelRuleRequiredForAtLeast1Property)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }

        /// <summary>
        /// Forwards to ModelNode's Id, so access through IRuleBaseProperties and through the model
        /// reach the same node id.
        /// </summary>
        string IRuleBaseProperties.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
    }
}
