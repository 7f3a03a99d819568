/*
 * Defines three application-model node classes whose properties keep their values inside the node,
 * keyed by a string, through GetValue and SetValue rather than in fields. The two message-template
 * nodes hold error-text templates for validation rules and offer calculator methods that read
 * fallback texts from the shared error-message templates reached through the model root. The
 * navigation node holds navigation settings and computes its item list and startup item through
 * ModelNavigationItemsDomainLogic. Each class pairs a constructor with a static CreateNode
 * factory, and pairs each instance calculator with a static wrapper that takes a plain ModelNode.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates.ActionContainers;
using DevExpress.ExpressApp.Validation;
using Vallera.ExpressApp.Validation;

/// <summary>
/// Model node holding the message templates for a rule built from a property value validator,
/// covering collection-property texts as well as the base rule texts.
/// </summary>
public class ModelMessageTemplateRuleFromIPropertyValueValidatorProperties : ModelNode, IModelMessageTemplateRuleFromIPropertyValueValidatorProperties, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, IModelNode {
    /// <summary>
    /// Braced names such as {TargetPropertyName} are stored as literal text here; this node only
    /// keeps the template string and does not fill them in.
    /// </summary>
    [Category("Format")]
    [DefaultValue("Invalid {TargetPropertyName}")]
    [LocalizableAttribute(true)]
    public string MessageTemplateInvalidPropertyValue {
        // The string key is what locates the value in the node, so renaming the property without
        // changing both keys would make it read and write a different entry.
        get { return GetValue<string>("MessageTemplateInvalidPropertyValue"); }
        set { SetValue("MessageTemplateInvalidPropertyValue", value); }
    }
    [LocalizableAttribute(true)]
    [Category("Format")]
    [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
        set { SetValue("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
    }
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    [Category("Format")]
    [LocalizableAttribute(true)]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
        set { SetValue("MessageTemplateCollectionValidationMessageSuffix", value); }
    }
    [LocalizableAttribute(true)]
    [Category("Format")]
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
        set { SetValue("MessageTemplateSkipNullOrEmptyValues", value); }
    }
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    [Category("Format")]
    [LocalizableAttribute(true)]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }

    /// <summary>
    /// Passes the node description and identifier straight to ModelNode; the class adds no state of
    /// its own beyond the keyed values.
    /// </summary>
    public ModelMessageTemplateRuleFromIPropertyValueValidatorProperties(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Static factory with a ModelNodeInfo-and-id signature, so a node of this type can be created
    /// without calling the constructor directly.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleFromIPropertyValueValidatorProperties_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleFromIPropertyValueValidatorProperties(nodeInfo, nodeId);
    }

    /// <summary>
    /// Reaches the shared templates by casting the model Root to IModelApplicationValidation and
    /// its ErrorMessageTemplates to the extender interface; either cast throws InvalidCastException
    /// if the root or the templates node does not implement that interface.
    /// </summary>
    IModelValidationdDefaultErrorMessageTemplatesExtender DefaultTemplates {
        get { return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates; }
    }

    /// <summary>
    /// Falls back to the application-wide RuleCollectionProperty template, so a rule node left
    /// unset follows whatever the shared templates say.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return DefaultTemplates.RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    /// <summary>
    /// Wraps the instance calculator in a ModelNode-to-object shape; the cast throws
    /// InvalidCastException if the node passed in is not this class.
    /// </summary>
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleFromIPropertyValueValidatorProperties)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    /// <summary>
    /// Reads the suffix from the same RuleCollectionProperty group as the collection-criteria text
    /// above.
    /// </summary>
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return DefaultTemplates.RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleFromIPropertyValueValidatorProperties)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    /// <summary>
    /// The skip and target-criteria texts come from the RuleBase group instead, the group shared by
    /// rules with no collection target.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return DefaultTemplates.RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleFromIPropertyValueValidatorProperties)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return DefaultTemplates.RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleFromIPropertyValueValidatorProperties)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}

/// <summary>
/// Model node holding the templates for a rule that requires at least one of several properties to
/// be filled, plus the two base rule texts.
/// </summary>
public class ModelMessageTemplateRuleRequiredForAtLeast1Property : ModelNode, IModelMessageTemplateRuleRequiredForAtLeast1Property, IModelMessageTemplateRuleBase, IModelNode {
    /// <summary>
    /// {TargetProperties} is kept as literal text; the node stores the template only.
    /// </summary>
    [DefaultValue("At least one of {TargetProperties} must not be empty.")]
    [LocalizableAttribute(true)]
    [Category("Format")]
    public string MessageTemplateMustNotBeEmpty {
        get { return GetValue<string>("MessageTemplateMustNotBeEmpty"); }
        set { SetValue("MessageTemplateMustNotBeEmpty", value); }
    }
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    [LocalizableAttribute(true)]
    [Category("Format")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
        set { SetValue("MessageTemplateSkipNullOrEmptyValues", value); }
    }
    [LocalizableAttribute(true)]
    [Category("Format")]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }

    public ModelMessageTemplateRuleRequiredForAtLeast1Property(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelMessageTemplateRuleRequiredForAtLeast1Property_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMessageTemplateRuleRequiredForAtLeast1Property(nodeInfo, nodeId);
    }

    /// <summary>
    /// Same lookup as in the class above: two casts from the model Root to the extender interface,
    /// each of which throws if the model does not support it.
    /// </summary>
    IModelValidationdDefaultErrorMessageTemplatesExtender DefaultTemplates {
        get { return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates; }
    }

    /// <summary>
    /// Returns the application-wide RuleBase text, so this rule and the validator-property rule
    /// share one fallback for skipped checks.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return DefaultTemplates.RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    /// <summary>
    /// Casts to ModelMessageTemplateRuleRequiredForAtLeast1Property, so passing a node of any other
    /// class throws InvalidCastException.
    /// </summary>
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleRequiredForAtLeast1Property)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return DefaultTemplates.RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleRequiredForAtLeast1Property)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}

/// <summary>
/// Root navigation node combining the core navigation settings with the report, pivot-chart
/// analysis and view-variant grouping settings of the interfaces it implements.
/// </summary>
public class ModelRootNavigationItems : ModelNode, IModelRootNavigationItems, DevExpress.ExpressApp.ReportsV2.IModelNavigationItemsForReports, DevExpress.ExpressApp.PivotChart.IModelPivotChartNavigation, DevExpress.ExpressApp.ViewVariantsModule.IModelNavigationItemsVariantSettings, IModelNode {
    /// <summary>
    /// Items is a child node fetched through the indexer rather than a stored value, and has no
    /// setter, so it can only be changed through its own members.
    /// </summary>
    public IModelNavigationItems Items {
        get { return (IModelNavigationItems)this["Items"]; }
    }
    /// <summary>
    /// Read-only; its list is produced by GetAllItemsCalculator rather than set directly.
    /// </summary>
    public IModelList<IModelNavigationItem> AllItems {
        get { return GetValue<IModelList<IModelNavigationItem>>("AllItems"); }
    }
    [Category("Behavior")]
    public IModelNavigationItem StartupNavigationItem {
        get { return GetValue<IModelNavigationItem>("StartupNavigationItem"); }
        set { SetValue("StartupNavigationItem", value); }
    }
    /// <summary>
    /// The editor is named by assembly-qualified type strings, so this class needs no compile-time
    /// reference to the Windows editor assembly; the strings only matter when a designer resolves
    /// them.
    /// </summary>
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Appearance")]
    public string DefaultParentImageName {
        get { return GetValue<string>("DefaultParentImageName"); }
        set { SetValue("DefaultParentImageName", value); }
    }
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Appearance")]
    public string DefaultLeafImageName {
        get { return GetValue<string>("DefaultLeafImageName"); }
        set { SetValue("DefaultLeafImageName", value); }
    }
    /// <summary>
    /// When nothing is stored, the navigation style defaults to NavBar and child items display as a
    /// List.
    /// </summary>
    [DefaultValue(NavigationStyle.NavBar)]
    [Category("Appearance")]
    public NavigationStyle NavigationStyle {
        get { return GetValue<NavigationStyle>("NavigationStyle"); }
        set { SetValue("NavigationStyle", value); }
    }
    [DefaultValue(ItemsDisplayStyle.List)]
    [Category("Appearance")]
    public ItemsDisplayStyle DefaultChildItemsDisplayStyle {
        get { return GetValue<ItemsDisplayStyle>("DefaultChildItemsDisplayStyle"); }
        set { SetValue("DefaultChildItemsDisplayStyle", value); }
    }
    [Category("Behavior")]
    [DXDescription("DevExpress.ExpressApp.Reports.IModelNavigationItemsForReports,GenerateRelatedReportsGroup")]
    public bool GenerateRelatedReportsGroup {
        get { return GetValue<bool>("GenerateRelatedReportsGroup"); }
        set { SetValue("GenerateRelatedReportsGroup", value); }
    }
    [LocalizableAttribute(true)]
    [DXDescription("DevExpress.ExpressApp.Reports.IModelNavigationItemsForReports,RelatedReportsGroupCaption")]
    public string RelatedReportsGroupCaption {
        get { return GetValue<string>("RelatedReportsGroupCaption"); }
        set { SetValue("RelatedReportsGroupCaption", value); }
    }
    [Category("Behavior")]
    public bool GenerateRelatedAnalysisGroup {
        get { return GetValue<bool>("GenerateRelatedAnalysisGroup"); }
        set { SetValue("GenerateRelatedAnalysisGroup", value); }
    }
    [LocalizableAttribute(true)]
    public string RelatedAnalysisGroupCaption {
        get { return GetValue<string>("RelatedAnalysisGroupCaption"); }
        set { SetValue("RelatedAnalysisGroupCaption", value); }
    }
    [Category("Behavior")]
    public bool GenerateRelatedViewVariantsGroup {
        get { return GetValue<bool>("GenerateRelatedViewVariantsGroup"); }
        set { SetValue("GenerateRelatedViewVariantsGroup", value); }
    }
    /// <summary>
    /// Only the view-variants caption carries a default text; the reports and analysis captions
    /// have no DefaultValue attribute here.
    /// </summary>
    [LocalizableAttribute(true)]
    [DefaultValue("View Variants")]
    public string RelatedViewVariantsGroupCaption {
        get { return GetValue<string>("RelatedViewVariantsGroupCaption"); }
        set { SetValue("RelatedViewVariantsGroupCaption", value); }
    }

    public ModelRootNavigationItems(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelRootNavigationItems_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRootNavigationItems(nodeInfo, nodeId);
    }

    /// <summary>
    /// Delegates to ModelNavigationItemsDomainLogic, passing this node, so the list is derived from
    /// the node's current contents rather than stored.
    /// </summary>
    public IModelList<IModelNavigationItem> GetAllItemsCalculator() {
        return ModelNavigationItemsDomainLogic.Get_AllItems(this);
    }
    /// <summary>
    /// Casts to ModelRootNavigationItems; a node of any other class makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public static object GetStaticAllItemsCalculator(ModelNode node) {
        return ((ModelRootNavigationItems)node).GetAllItemsCalculator();
    }
    /// <summary>
    /// Supplies the startup item through ModelNavigationItemsDomainLogic when none is set, from the
    /// same node passed as this.
    /// </summary>
    public IModelNavigationItem GetStartupNavigationItemCalculator() {
        return ModelNavigationItemsDomainLogic.Get_StartupNavigationItem(this);
    }
    public static object GetStaticStartupNavigationItemCalculator(ModelNode node) {
        return ((ModelRootNavigationItems)node).GetStartupNavigationItemCalculator();
    }
}
