using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using Vallera.ExpressApp.Dashboard;
using Vallera.ExpressApp.PivotChart;
using Vallera.ExpressApp.Security;
using Vallera.ExpressApp.Validation;
using DevExpress.ExpressApp;
using Vallera.ExpressApp;
using System;
using DevExpress.ExpressApp.Validation;
using Vallera.ExpressApp.Validation.RuleType;


public class ModelRuleObjectExists : ModelNode, IModelRuleObjectExists, DevExpress.ExpressApp.Validation.IModelRuleBase, IRuleObjectExistsProperties, IRuleSearchObjectProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, Vallera.ExpressApp.Validation.RuleType.IModelRuleBaseRuleType, IModelNode {
    
    private DevExpress.ExpressApp.Validation.RuleObjectExistsPropertiesLogic logic_DevExpress_ExpressApp_Validation_RuleObjectExistsPropertiesLogic = new DevExpress.ExpressApp.Validation.RuleObjectExistsPropertiesLogic();
    
    public ModelRuleObjectExists(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
            base(nodeInfo, nodeId) {
    }
    
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelRuleObjectExists_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRuleObjectExists(nodeInfo, nodeId);
    }
    
    public System.Type GetLooksForCalculator() {
        return DevExpress.ExpressApp.Validation.RuleObjectExistsPropertiesLogic.Get_LooksFor(this);
    }
    
    public static object GetStaticLooksForCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelRuleObjectExists)(node)).GetLooksForCalculator();
    }
    
    public string GetMessageTemplateMustExistCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleObjectExists.MessageTemplateMustExist;
    }
    
    public static object GetStaticMessageTemplateMustExistCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelRuleObjectExists)(node)).GetMessageTemplateMustExistCalculator();
    }
    
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleObjectExists.MessageTemplateFoundObjects;
    }
    
    public static object GetStaticMessageTemplateFoundObjectsCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelRuleObjectExists)(node)).GetMessageTemplateFoundObjectsCalculator();
    }
    
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleObjectExists.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelRuleObjectExists)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleObjectExists.MessageTemplateCollectionValidationMessageSuffix;
    }
    
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelRuleObjectExists)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    
    public string GetNameCalculator() {
        return DevExpress.ExpressApp.Validation.RuleBasePropertiesLogic.Get_Name(this);
    }
    
    public static object GetStaticNameCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelRuleObjectExists)(node)).GetNameCalculator();
    }
    
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleObjectExists.MessageTemplateSkipNullOrEmptyValues;
    }
    
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelRuleObjectExists)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleObjectExists.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelRuleObjectExists)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
    
    string DevExpress.Persistent.Validation.IRuleBaseProperties.Id {
        get {
            return base.Id;
        }
        set {
            base.Id = value;
        }
    }
    
    [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpr" +
        "ess.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88" +
        "d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutr" +
        "al, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.CategoryAttribute("Data")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string Criteria {
        get {
            return base.GetValue<string>("Criteria");
        }
        set {
            base.SetValue<string>("Criteria", value);
        }
    }
    
    [System.ComponentModel.TypeConverterAttribute("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp" +
        ".v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [System.ComponentModel.CategoryAttribute("Data")]
    public System.Type LooksFor {
        get {
            return base.GetValue<System.Type>("LooksFor");
        }
        set {
            base.SetValue<System.Type>("LooksFor", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute("The objects that satisfy the \"{Criteria}\" criteria must exist.")]
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateMustExist {
        get {
            return base.GetValue<string>("MessageTemplateMustExist");
        }
        set {
            base.SetValue<string>("MessageTemplateMustExist", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(", ")]
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string FoundObjectMessagesSeparator {
        get {
            return base.GetValue<string>("FoundObjectMessagesSeparator");
        }
        set {
            base.SetValue<string>("FoundObjectMessagesSeparator", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute("{0}")]
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string FoundObjectMessageFormat {
        get {
            return base.GetValue<string>("FoundObjectMessageFormat");
        }
        set {
            base.SetValue<string>("FoundObjectMessageFormat", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(DevExpress.Persistent.Validation.CriteriaEvaluationBehavior.InTransaction)]
    [System.ComponentModel.CategoryAttribute("Behavior")]
    public DevExpress.Persistent.Validation.CriteriaEvaluationBehavior CriteriaEvaluationBehavior {
        get {
            return base.GetValue<DevExpress.Persistent.Validation.CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior");
        }
        set {
            base.SetValue<DevExpress.Persistent.Validation.CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior", value);
        }
    }
    
    [System.ComponentModel.CategoryAttribute("Behavior")]
    public bool IncludeCurrentObject {
        get {
            return base.GetValue<bool>("IncludeCurrentObject");
        }
        set {
            base.SetValue<bool>("IncludeCurrentObject", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute("The following objects are found: ")]
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateFoundObjects {
        get {
            return base.GetValue<string>("MessageTemplateFoundObjects");
        }
        set {
            base.SetValue<string>("MessageTemplateFoundObjects", value);
        }
    }
    
    [System.ComponentModel.TypeConverterAttribute("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp" +
        ".v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [System.ComponentModel.CategoryAttribute("Data")]
    public System.Type TargetCollectionOwnerType {
        get {
            return base.GetValue<System.Type>("TargetCollectionOwnerType");
        }
        set {
            base.SetValue<System.Type>("TargetCollectionOwnerType", value);
        }
    }
    
    [System.ComponentModel.CategoryAttribute("Data")]
    public string TargetCollectionPropertyName {
        get {
            return base.GetValue<string>("TargetCollectionPropertyName");
        }
        set {
            DevExpress.ExpressApp.Validation.RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
            base.SetValue<string>("TargetCollectionPropertyName", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute("The \"{Id}\" rule was not checked because the target is not an element of the \"{" +
        "TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get {
            return base.GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
        }
        set {
            base.SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collect" +
        "ion elements).")]
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get {
            return base.GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
        }
        set {
            base.SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value);
        }
    }
    
    [System.ComponentModel.LocalizableAttribute(true)]
    public string Name {
        get {
            return base.GetValue<string>("Name");
        }
        set {
            base.SetValue<string>("Name", value);
        }
    }
    
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string CustomMessageTemplate {
        get {
            return base.GetValue<string>("CustomMessageTemplate");
        }
        set {
            base.SetValue<string>("CustomMessageTemplate", value);
        }
    }
    
    [System.ComponentModel.TypeConverterAttribute("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp" +
        ".v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
    [System.ComponentModel.CategoryAttribute("Data")]
    public System.Type TargetType {
        get {
            return base.GetValue<System.Type>("TargetType");
        }
        set {
            DevExpress.ExpressApp.Validation.RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
            base.SetValue<System.Type>("TargetType", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(DevExpress.Persistent.Validation.ValidationResultType.Error)]
    [System.ComponentModel.CategoryAttribute("Behavior")]
    public DevExpress.Persistent.Validation.ValidationResultType ResultType {
        get {
            return base.GetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType");
        }
        set {
            base.SetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType", value);
        }
    }
    
    [System.ComponentModel.TypeConverterAttribute("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpre" +
        "ss.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88" +
        "d1754d700e49a")]
    [System.ComponentModel.CategoryAttribute("Behavior")]
    public string TargetContextIDs {
        get {
            return base.GetValue<string>("TargetContextIDs");
        }
        set {
            base.SetValue<string>("TargetContextIDs", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(false)]
    [System.ComponentModel.CategoryAttribute("Behavior")]
    public bool InvertResult {
        get {
            return base.GetValue<bool>("InvertResult");
        }
        set {
            base.SetValue<bool>("InvertResult", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(true)]
    [System.ComponentModel.CategoryAttribute("Behavior")]
    public bool SkipNullOrEmptyValues {
        get {
            return base.GetValue<bool>("SkipNullOrEmptyValues");
        }
        set {
            base.SetValue<bool>("SkipNullOrEmptyValues", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute("The \"{Id}\" rule was not checked because the target properties are not specified" +
        ".")]
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateSkipNullOrEmptyValues {
        get {
            return base.GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
        }
        set {
            base.SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value);
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute("The \"{Id}\" rule was not checked because the target object does not satisfy ru" +
        "le\'s target criteria.")]
    [System.ComponentModel.CategoryAttribute("Format")]
    [System.ComponentModel.LocalizableAttribute(true)]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get {
            return base.GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
        }
        set {
            base.SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value);
        }
    }
    
    [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpr" +
        "ess.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88" +
        "d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutr" +
        "al, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.CategoryAttribute("Behavior")]
    public string TargetCriteria {
        get {
            return base.GetValue<string>("TargetCriteria");
        }
        set {
            base.SetValue<string>("TargetCriteria", value);
        }
    }
    
    [System.ComponentModel.CategoryAttribute("eVallera")]
    public Vallera.ExpressApp.Validation.RuleType.RuleType RuleType {
        get {
            return base.GetValue<Vallera.ExpressApp.Validation.RuleType.RuleType>("RuleType");
        }
        set {
            base.SetValue<Vallera.ExpressApp.Validation.RuleType.RuleType>("RuleType", value);
        }
    }
}
