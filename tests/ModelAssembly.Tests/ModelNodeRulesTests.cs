using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using ModelAssembly;
using Vallera.ExpressApp.Validation;
using Xunit;

// The rules the jobs rest on: how an unset value is read, and the template fallback chain.
public class ModelNodeRulesTests {
    readonly ModelNodeInfo info = new ModelNodeInfo(typeof(ModelApplication).Assembly);
    readonly ModelApplication application;

    public ModelNodeRulesTests() {
        application = (ModelApplication)info.CreateNode(typeof(IModelApplication), "Application");
    }

    [Fact]
    public void UnsetValue_StoredBeforeCalculator_CalculatorReadLiveAndNeverStored() {
        var listView = application.AddNode<ModelListView>("Order_ListView");
        Assert.False(listView.UseServerMode);
        ((ModelOptions)application.Options).UseServerMode = true;
        Assert.True(listView.UseServerMode);
        listView.UseServerMode = false;
        Assert.False(listView.UseServerMode);
        Assert.Equal(0, listView.TopReturnedObjects);
    }

    [Fact]
    public void CalculatorBeforeDefaultValue_DefaultValueOnlyWithoutCalculator() {
        var member = application.AddNode<ModelMemberOrphanedColection>("OpenOrders");
        Assert.Null(member.IsVisibleInDetailView);
        Assert.Equal(DevExpress.Persistent.Base.ImageEditorMode.DropDownPictureEdit, member.ListViewImageEditorMode);
    }

    [Fact]
    public void TemplateFallback_RuleToItsGroupToRuleBase() {
        var validation = (ModelValidation)application.Validation;
        var templates = (ModelValidationdDefaultErrorMessageTemplates)validation.ErrorMessageTemplates;
        var rule = ((ModelNode)validation.Rules).AddNode<ModelRuleObjectExists>("CustomerExists");
        var unique = ((ModelNode)validation.Rules).AddNode<ModelRuleCombinationOfPropertiesIsUnique>("UniqueName");
        templates.RuleBase.MessageTemplateSkipNullOrEmptyValues = "Shared skip.";
        templates.RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix = "Shared suffix.";
        Assert.Equal("Shared skip.", rule.MessageTemplateSkipNullOrEmptyValues);
        Assert.Equal("Shared skip.", unique.MessageTemplateSkipNullOrEmptyValues);
        Assert.Equal("Shared suffix.", rule.MessageTemplateCollectionValidationMessageSuffix);
        Assert.Equal("Shared skip.", templates.RuleCollectionProperty.MessageTemplateSkipNullOrEmptyValues);
        templates.RuleObjectExists.MessageTemplateSkipNullOrEmptyValues = "Group skip.";
        Assert.Equal("Group skip.", rule.MessageTemplateSkipNullOrEmptyValues);
        Assert.Equal("Shared skip.", unique.MessageTemplateSkipNullOrEmptyValues);
    }

    [Fact]
    public void TemplateFallback_OutsideAnApplicationWithValidation_Throws() {
        var rule = (ModelRuleObjectExists)info.CreateNode(typeof(ModelRuleObjectExists), "Alone");
        var unique = (ModelRuleCombinationOfPropertiesIsUnique)info.CreateNode(typeof(ModelRuleCombinationOfPropertiesIsUnique), "Alone");
        Assert.Throws<InvalidCastException>(() => rule.MessageTemplateMustExist);
        Assert.Throws<InvalidCastException>(() => unique.MessageTemplateFoundObjects);
        rule.MessageTemplateMustExist = "Own text.";
        Assert.Equal("Own text.", rule.MessageTemplateMustExist);
    }
}
