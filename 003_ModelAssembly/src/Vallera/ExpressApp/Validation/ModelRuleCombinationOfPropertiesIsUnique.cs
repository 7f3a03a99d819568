/*
 * Stores the settings of a validation rule that requires a combination of property values to be
 * unique, as an application model node. Every property reads and writes a keyed value through the
 * GetValue and SetValue methods inherited from ModelNode. The TargetType and
 * TargetCollectionPropertyName setters run shared rule logic before the value is stored. The
 * message-template calculators take their text from the unique-rule section of the application's
 * shared error message templates, reached through ErrorMessageTemplates. Each instance calculator
 * has a static twin that accepts a plain ModelNode, casts it to this class and returns the result
 * as object.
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
    #endregion

    /// <summary>
    /// Besides the model interfaces, the class implements property contracts for unique,
    /// search-object, collection-property and base rules, and its setters hand this node to the
    /// shared rule logic classes.
    /// </summary>
    public class ModelRuleCombinationOfPropertiesIsUnique : ModelNode, IModelRuleCombinationOfPropertiesIsUnique, DevExpress.ExpressApp.Validation.IModelRuleBase, IRuleCombinationOfPropertiesIsUniqueProperties, IRuleSearchObjectProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelRuleBaseRuleType, IModelNode {
        [Category("Data")]
        public string TargetProperties {
            // Every accessor in this class uses its own property name as the storage key. If a
            // getter and setter were given different keys, they would read and write separate
            // stored values.
            get { return GetValue<string>("TargetProperties"); }
            set { SetValue<string>("TargetProperties", value); }
        }

        [Category("Format")]
        [DefaultValue("Combination of the following properties must be unique: {FormattedTargetProperties}.")]
        [Localizable(true)]
        public string MessageTemplateCombinationOfPropertiesMustBeUnique {
            get { return GetValue<string>("MessageTemplateCombinationOfPropertiesMustBeUnique"); }
            set { SetValue<string>("MessageTemplateCombinationOfPropertiesMustBeUnique", value); }
        }

        [Localizable(true)]
        [DefaultValue(", ")]
        [Category("Format")]
        public string FoundObjectMessagesSeparator {
            get { return GetValue<string>("FoundObjectMessagesSeparator"); }
            set { SetValue<string>("FoundObjectMessagesSeparator", value); }
        }

        [DefaultValue("{0}")]
        [Category("Format")]
        [Localizable(true)]
        public string FoundObjectMessageFormat {
            get { return GetValue<string>("FoundObjectMessageFormat"); }
            set { SetValue<string>("FoundObjectMessageFormat", value); }
        }

        [Category("Behavior")]
        [DefaultValue(CriteriaEvaluationBehavior.InTransaction)]
        public CriteriaEvaluationBehavior CriteriaEvaluationBehavior {
            get { return GetValue<CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior"); }
            set { SetValue<CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior", value); }
        }

        [Category("Behavior")]
        public bool IncludeCurrentObject {
            get { return GetValue<bool>("IncludeCurrentObject"); }
            set { SetValue<bool>("IncludeCurrentObject", value); }
        }

        [DefaultValue("The following objects are found: ")]
        [Localizable(true)]
        [Category("Format")]
        public string MessageTemplateFoundObjects {
            get { return GetValue<string>("MessageTemplateFoundObjects"); }
            set { SetValue<string>("MessageTemplateFoundObjects", value); }
        }

        [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [Category("Data")]
        public Type TargetCollectionOwnerType {
            get { return GetValue<Type>("TargetCollectionOwnerType"); }
            set { SetValue<Type>("TargetCollectionOwnerType", value); }
        }

        [Category("Data")]
        public string TargetCollectionPropertyName {
            get { return GetValue<string>("TargetCollectionPropertyName"); }
            set {
                // The shared collection-property hook runs before SetValue. If the hook throws,
                // SetValue is never reached and the previously stored name remains.
                RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
                SetValue<string>("TargetCollectionPropertyName", value);
            }
        }

        [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
        [Category("Format")]
        [Localizable(true)]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
            get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
            set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
        }

        [Localizable(true)]
        [Category("Format")]
        [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
        public string MessageTemplateCollectionValidationMessageSuffix {
            get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
            set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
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
                // As with TargetCollectionPropertyName, the base-rule hook runs first, so an
                // exception from it leaves the old type stored.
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

        [Category("Behavior")]
        [TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public string TargetContextIDs {
            // The contexts are held as a single string; the converter attribute controls how a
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

        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
        public string MessageTemplateSkipNullOrEmptyValues {
            get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
            set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
        }

        [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
        [Localizable(true)]
        [Category("Format")]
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
        /// Passes the node info and id straight to ModelNode; all state lives in the base node's
        /// keyed values.
        /// </summary>
        public ModelRuleCombinationOfPropertiesIsUnique(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        /// <summary>
        /// Static factory with the constructor's parameters, returning the new node typed as the
        /// ModelNode base.
        /// </summary>
        public static ModelNode ModelRuleCombinationOfPropertiesIsUnique_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelRuleCombinationOfPropertiesIsUnique(nodeInfo, nodeId);
        }

        /// <summary>
        /// Both casts are direct. A root that does not implement IModelApplicationValidation, or a
        /// templates node without the eVallera extender, raises InvalidCastException. A null
        /// Validation node raises NullReferenceException. Every template calculator below goes
        /// through this property.
        /// </summary>
        IModelValidationdDefaultErrorMessageTemplatesExtender ErrorMessageTemplates {
            get { return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates; }
        }

        public string GetMessageTemplateCombinationOfPropertiesMustBeUniqueCalculator() {
            // Reads from the RuleCombinationOfPropertiesIsUnique section of the extender. If that
            // section is null, this raises NullReferenceException.
            return ErrorMessageTemplates.RuleCombinationOfPropertiesIsUnique.MessageTemplateCombinationOfPropertiesMustBeUnique;
        }

        public static object GetStaticMessageTemplateCombinationOfPropertiesMustBeUniqueCalculator(ModelNode node) {
            // The cast is direct, so a node of any other class raises InvalidCastException. A null
            // node passes the cast, and the call then raises NullReferenceException.
            return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateCombinationOfPropertiesMustBeUniqueCalculator();
        }

        /// <summary>
        /// Uses the same unique-rule section as the other template calculators.
        /// </summary>
        public string GetMessageTemplateFoundObjectsCalculator() {
            // The found-objects text is declared on IModelMessageTemplateRuleSearchObject, which the
            // shared template node's interface extends.
            return ErrorMessageTemplates.RuleCombinationOfPropertiesIsUnique.MessageTemplateFoundObjects;
        }

        public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
            // Same cast-and-forward pattern as the other static calculators, with the same
            // exceptions for a wrong or null node.
            return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateFoundObjectsCalculator();
        }

        public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
            // The collection texts come through IModelMessageTemplateRuleCollectionProperty, which it
            // extends too.
            return ErrorMessageTemplates.RuleCombinationOfPropertiesIsUnique.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }

        public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
            return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
        }

        public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
            // The collection suffix comes from the same unique-rule section.
            return ErrorMessageTemplates.RuleCombinationOfPropertiesIsUnique.MessageTemplateCollectionValidationMessageSuffix;
        }

        public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
            // Direct cast, as in the other static twins.
            return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
        }

        public string GetNameCalculator() {
            // Unlike the template calculators, the name is not read from the shared templates. It
            // is computed by the shared base-rule logic from this node.
            return RuleBasePropertiesLogic.Get_Name(this);
        }

        public static object GetStaticNameCalculator(ModelNode node) {
            // Direct cast to this class, then forwards to the instance calculator.
            return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetNameCalculator();
        }

        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            // Returns the unique-rule section's text for the case where the target properties are
            // empty.
            return ErrorMessageTemplates.RuleCombinationOfPropertiesIsUnique.MessageTemplateSkipNullOrEmptyValues;
        }

        public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
            // Same cast-and-forward pattern.
            return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }

        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            // Returns the unique-rule section's text for a target that fails the rule's criteria.
            return ErrorMessageTemplates.RuleCombinationOfPropertiesIsUnique.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }

        public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
            // Same cast-and-forward pattern.
            return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }

        /// <summary>
        /// Explicit implementation that forwards to ModelNode's Id. Code holding the node as
        /// IRuleBaseProperties therefore reads and writes the same id the model uses.
        /// </summary>
        string IRuleBaseProperties.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
    }
}
