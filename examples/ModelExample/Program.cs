using System;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.ViewVariantsModule;
using Vallera.ExpressApp.Validation;

// Does the host's part for the model assembly: builds the application model through the node
// classes' factories and prints what each job of the model nodes gives.
static class Program {
    static void Main() {
        var info = new ModelNodeInfo(Assembly.Load("ModelAssembly"));
        var application = (IModelApplication)info.CreateNode(typeof(IModelApplication), "Application");
        var root = (ModelNode)application;
        ((ModelOptions)application.Options).UseServerMode = true;

        Console.WriteLine("1. Pivot grid options");
        var listView = root.AddNode<ModelAssembly.ModelListView>("Customer_ListView");
        var pivot = (ModelOptionsPivotGrid)listView.OptionsPivotGrid;
        var optionsView = (ModelAssembly.ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView)pivot.OptionsView;
        Console.WriteLine("   OptionsView node: " + optionsView.Id + ", same node again: " + ReferenceEquals(optionsView, pivot.OptionsView));
        Console.WriteLine("   AllowDrop unset: " + Show(pivot.AllowDrop) + ", NodeEnabled: " + pivot.NodeEnabled);
        pivot.NodeEnabled = false;
        Console.WriteLine("   NodeEnabled after clearing: " + pivot.NodeEnabled);

        Console.WriteLine("2. Pivot rules");
        var rules = (ModelPivotRules)pivot.Rules;
        var toolTipRule = rules.AddNode<ModelPivotFieldToolTipRule>("AmountToolTip");
        rules.AddNode<ModelPivotSpinEditRule>("AmountSpin");
        Console.WriteLine("   rules: " + string.Join(", ", rules.Cast<ModelNode>().Select(r => r.Id)) + "; tooltip controllers: " + toolTipRule.ToolTipControllers.Count());
        var dataFieldRule = (ModelPivotDataFieldRule)info.CreateNode(typeof(Vallera.ExpressApp.PivotGrid.Win.NetIncome.IModelPivotDataFieldRule), "NetIncome");
        Console.WriteLine("   data field rule: " + dataFieldRule.SummaryType + ", " + dataFieldRule.OverHead + ", view variants: " + dataFieldRule.ViewVariants.Count);

        Console.WriteLine("3. List view");
        Console.WriteLine("   MasterDetailMode: " + listView.MasterDetailMode + ", UseServerMode: " + listView.UseServerMode + ", Caption: " + listView.Caption);
        listView.FreezeColumnIndices = true;
        Console.WriteLine("   FreezeColumnIndices: " + listView.FreezeColumnIndices);
        var variant = (IModelVariant)info.CreateNode(typeof(IModelVariant), "Default");
        variant.Id = "Compact";
        Console.WriteLine("   variant renamed: " + ((ModelNode)variant).Id + ", caption " + ((ModelVariant)variant).Caption);
        var split = (ModelListViewSplitLayout)listView.SplitLayout;
        Console.WriteLine("   split layout: " + split.ViewsOrder + ", " + split.Direction + ", " + split.SplitterPosition);

        Console.WriteLine("4. Repository items");
        var spinEdit = (ModelRepositoryItemSpinEdit)((ModelPivotSpinEditRule)rules.Last()).SpinEdit;
        Console.WriteLine("   SpinEdit NodeEnabled: " + spinEdit.NodeEnabled);

        Console.WriteLine("5. Validation");
        var validation = (ModelValidation)((IModelApplicationValidation)application).Validation;
        var rule = ((ModelNode)validation.Rules).AddNode<ModelRuleObjectExists>("CustomerMustExist");
        Console.WriteLine("   rule Name: " + rule.Name);
        Console.WriteLine("   skip template: " + rule.MessageTemplateSkipNullOrEmptyValues);
        var templates = (ModelValidationdDefaultErrorMessageTemplates)validation.ErrorMessageTemplates;
        templates.RuleBase.MessageTemplateSkipNullOrEmptyValues = "Skipped {Id}.";
        Console.WriteLine("   after the application text is set: " + rule.MessageTemplateSkipNullOrEmptyValues);
        rule.MessageTemplateSkipNullOrEmptyValues = "Rule {Id} skipped.";
        Console.WriteLine("   after the rule's own text is set: " + rule.MessageTemplateSkipNullOrEmptyValues);

        Console.WriteLine("6. Runtime members");
        var member = root.AddNode<ModelMemberPersistent>("TotalAmount");
        Console.WriteLine("   Caption: " + member.Caption + ", IsVisibleInDetailView: " + Show(member.IsVisibleInDetailView));
        member.IsCalculated = true;
        Console.WriteLine("   IsCalculated: " + member.IsCalculated);

        Console.WriteLine("7. Application model root: " + root.Id + " (" + root.GetType().Name + "), Validation: " + validation.GetType().FullName);
    }

    static string Show(object value) {
        return value == null ? "(null)" : value.ToString();
    }
}
