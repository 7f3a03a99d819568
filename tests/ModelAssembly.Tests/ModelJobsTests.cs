using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Win;
using DevExpress.XtraPivotGrid;
using DevExpress.Data.PivotGrid;
using ModelAssembly;
using Vallera.ExpressApp.Validation;
using Xunit;

// One test per job of the model nodes, each on a model built through the factories as the host does.
public class ModelJobsTests {
    readonly ModelNodeInfo info = new ModelNodeInfo(typeof(ModelApplication).Assembly);
    readonly ModelApplication application;

    public ModelJobsTests() {
        application = (ModelApplication)info.CreateNode(typeof(IModelApplication), "Application");
    }

    ModelOptionsPivotGrid PivotOptions() {
        return (ModelOptionsPivotGrid)application.AddNode<ModelListView>("Order_ListView").OptionsPivotGrid;
    }

    [Fact]
    public void PivotGridOptions_ChildrenThroughIndexer_UnsetNullsAndNodeEnabled() {
        var pivot = PivotOptions();
        var view = Assert.IsType<ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView>(pivot.OptionsView);
        Assert.Same(view, pivot.OptionsView);
        Assert.IsType<ModelPivotGridSelection>(pivot.Selection);
        Assert.IsType<ModelTopObject>(pivot.TopObject);
        Assert.Null(pivot.AllowDrop);
        Assert.Null(view.HeaderWidthOffset);
        pivot.AllowDrop = false;
        Assert.False(pivot.AllowDrop);
        Assert.True(pivot.NodeEnabled);
        pivot.NodeEnabled = false;
        Assert.False(pivot.NodeEnabled);
    }

    [Fact]
    public void PivotRules_ListsDefaultsAndCalculators() {
        var rules = (ModelPivotRules)PivotOptions().Rules;
        var toolTip = rules.AddNode<ModelPivotFieldToolTipRule>("AmountToolTip");
        var format = rules.AddNode<ModelFormatRule>("AmountFormat");
        Assert.Equal(new[] { "AmountToolTip", "AmountFormat" }, rules.Cast<ModelNode>().Select(r => r.Id));
        Assert.Empty(toolTip.ToolTipControllers);
        Assert.Equal(PivotArea.ColumnArea, format.PivotArea);
        var dataFieldRules = (ModelPivotDataFieldRules)info.CreateNode(typeof(Vallera.ExpressApp.PivotGrid.Win.NetIncome.IModelPivotDataFieldRules), "DataFieldRules");
        var dataField = dataFieldRules.AddNode<ModelPivotDataFieldRule>("NetIncome");
        Assert.Equal(1, dataFieldRules.Count);
        Assert.Equal(PivotSummaryType.Sum, dataField.SummaryType);
        Assert.Equal("${1:F2}", dataField.GaugeTextFormat);
        Assert.Equal(100f, dataField.OverHead);
        Assert.Empty(dataField.ViewVariants);
        Assert.Empty(((ModelPivotGauge)info.CreateNode(typeof(Vallera.ExpressApp.PivotGrid.Win.NetIncome.IModelPivotGauge), "Gauge")).GaugeProviderTypes);
    }

    class ClassNode : IModelClass, DevExpress.ExpressApp.SystemModule.IModelClassModifyObjectSpace {
        public Type EditorType { get { return typeof(string); } }
        public IModelDetailView DefaultDetailView { get { return null; } }
        public MasterDetailMode DefaultListViewMasterDetailMode { get { return MasterDetailMode.ListViewOnly; } }
        public string DefaultListViewImage { get { return "BO_Order"; } }
        public bool ModifyObjectSpace { get { return true; } }
    }

    [Fact]
    public void ListGridLayoutAndBandedViews() {
        ((ModelOptions)application.Options).UseServerMode = true;
        foreach (var listView in new IModelListView[] { application.AddNode<ModelListView>("Order_ListView"), application.AddNode<ModelListViewOptionsColumnView>("Order_ColumnView") }) {
            dynamic view = listView;
            Assert.True(view.UseServerMode);
            Assert.Null(view.EditorType);
            Assert.Equal(MasterDetailMode.ListViewOnly, view.MasterDetailMode);
            Assert.False(view.ModifyObjectSpace);
            view.ModelClass = new ClassNode();
            Assert.Equal(typeof(string), view.EditorType);
            Assert.Equal("BO_Order", view.ImageName);
            Assert.True(view.ModifyObjectSpace);
            view.FreezeColumnIndices = true;
            Assert.True(view.FreezeColumnIndices);
            Assert.IsType<ModelListViewSplitLayout>(view.SplitLayout);
            Assert.IsType<ModelPivotSettings>(view.PivotSettings);
        }
        var variant = (ModelVariant)info.CreateNode(typeof(IModelVariant), "Default");
        ((IModelVariant)variant).Id = "CompactView";
        Assert.Equal("CompactView", variant.Id);
        Assert.Equal("Compact View", variant.Caption);
        var banded = (ModelOptionsAdvBandedView)info.CreateNode(typeof(Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelOptionsAdvBandedView), "OptionsAdvBandedView");
        var band = ((ModelGridBands)banded.GridBands).AddNode<ModelGridBand>("Customer");
        Assert.NotSame(banded.GridBands, band.GridBands);
        Assert.IsType<ModelGridBands>(band.GridBands);
        var layout = (ModelOptionsLayoutView)info.CreateNode(typeof(Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model.IModelOptionsLayoutView), "OptionsLayoutView");
        Assert.Equal("Use the property editor to invoke the designer", ((ModelDesignLayoutView)layout.DesignLayoutView).Layout);
    }

    [Fact]
    public void RepositoryItems_NodeEnabledUntilCleared() {
        var items = typeof(ModelApplication).Assembly.GetTypes().Where(t => t.Name.StartsWith("ModelRepository")).ToList();
        Assert.Equal(19, items.Count);
        foreach (var type in items) {
            dynamic item = info.CreateNode(type, "Item");
            Assert.True(item.NodeEnabled, type.Name);
            item.NodeEnabled = false;
            Assert.False(item.NodeEnabled, type.Name);
        }
    }

    [Fact]
    public void Validation_TemplatesFallBackToApplicationTextUntilSet() {
        var validation = (ModelValidation)application.Validation;
        var templates = (ModelValidationdDefaultErrorMessageTemplates)validation.ErrorMessageTemplates;
        var exists = ((ModelNode)validation.Rules).AddNode<ModelRuleObjectExists>("CustomerExists");
        var unique = ((ModelNode)validation.Rules).AddNode<ModelRuleCombinationOfPropertiesIsUnique>("UniqueName");
        Assert.Equal("CustomerExists", exists.Name);
        Assert.Equal("The objects that satisfy the \"{Criteria}\" criteria must exist.", exists.MessageTemplateMustExist);
        templates.RuleObjectExists.MessageTemplateMustExist = "Missing {Criteria}.";
        templates.RuleCombinationOfPropertiesIsUnique.MessageTemplateCombinationOfPropertiesMustBeUnique = "Not unique.";
        templates.RuleSearchObject.MessageTemplateFoundObjects = "Found: ";
        Assert.Equal("Missing {Criteria}.", exists.MessageTemplateMustExist);
        Assert.Equal("Not unique.", unique.MessageTemplateCombinationOfPropertiesMustBeUnique);
        Assert.Equal("Found: ", templates.RuleObjectExists.MessageTemplateFoundObjects);
        exists.MessageTemplateMustExist = "Own text.";
        ((ModelMessageTemplateRuleObjectExists)templates.RuleObjectExists).MessageTemplateFoundObjects = "Own found: ";
        Assert.Equal("Own text.", exists.MessageTemplateMustExist);
        Assert.Equal("Own found: ", templates.RuleObjectExists.MessageTemplateFoundObjects);
        Assert.Equal(2, ((ModelValidationRules)validation.Rules).Count);
    }

    [Fact]
    public void RuntimeMembers_CalculatorsAndIsCalculatedThroughLogic() {
        var persistent = application.AddNode<ModelMemberPersistent>("TotalAmount");
        Assert.Null(persistent.IsVisibleInListView);
        Assert.Equal("Total Amount", persistent.Caption);
        Assert.False(persistent.IsCalculated);
        persistent.IsCalculated = true;
        Assert.True(persistent.IsCalculated);
    }

    [Fact]
    public void RunningProgram_ModelIsThisAssemblysRootWithValidation() {
        var program = new WinApplication { ConnectionString = "XpoProvider=InMemoryDataStore" };
        program.Setup();
        var root = Assert.IsType<ModelApplication>(program.Model);
        var validation = Assert.IsType<ModelValidation>(((IModelApplicationValidation)root).Validation);
        Assert.IsType<ModelValidationdDefaultErrorMessageTemplates>(validation.ErrorMessageTemplates);
        Assert.Same(root, ((ModelNode)validation).Root);
    }
}
