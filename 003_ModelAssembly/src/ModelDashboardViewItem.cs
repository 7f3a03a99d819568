/*
 * Defines two application-model node classes that expose dashboard view item and dashboard filter
 * settings as typed properties over the base node's named value store. Each settable property
 * reads and writes through GetValue and SetValue, keyed by a string equal to its own name. The
 * list properties have no setter, and each has a calculator method that asks a separate domain
 * logic class for its list. A static twin of each calculator casts a plain ModelNode to the
 * concrete class, so it can be called with only a node.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Templates;

/// <summary>
/// The keys are string literals, so renaming a property leaves its key unchanged unless the string
/// is edited as well.
/// </summary>
public class ModelDashboardViewItem : ModelNode, Vallera.Persistent.Base.General.Controllers.Dashboard.IModelDashboardViewItemEx, DevExpress.ExpressApp.Model.IModelDashboardViewItem, IModelViewItem, IModelNode {
    [Category("Appearance")]
    public IModelView View {
        get { return GetValue<IModelView>("View"); }
        set { SetValue("View", value); }
    }

    /// <summary>
    /// GetViewsCalculator below builds a list of this type by passing this node to
    /// ModelDashboardViewItemLogic.Get_Views.
    /// </summary>
    public IModelList<IModelView> Views {
        get { return GetValue<IModelList<IModelView>>("Views"); }
    }

    [Category("Behavior")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Criteria {
        get { return GetValue<string>("Criteria"); }
        set { SetValue("Criteria", value); }
    }

    [DefaultValue(ActionsToolbarVisibility.Default)]
    [Category("Behavior")]
    public ActionsToolbarVisibility ActionsToolbarVisibility {
        get { return GetValue<ActionsToolbarVisibility>("ActionsToolbarVisibility"); }
        set { SetValue("ActionsToolbarVisibility", value); }
    }

    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue("Caption", value); }
    }

    public Vallera.Persistent.Base.General.Controllers.Dashboard.IModelDashboardViewFilter Filter {
        // Filter reads a child node through the base indexer rather than GetValue. A child of
        // another type makes the cast throw InvalidCastException, while a null child comes back as
        // null.
        get { return (Vallera.Persistent.Base.General.Controllers.Dashboard.IModelDashboardViewFilter)base["Filter"]; }
    }

    [DefaultValue(ViewItemVisibility.Show)]
    public ViewItemVisibility Visibility {
        get { return GetValue<ViewItemVisibility>("Visibility"); }
        set { SetValue("Visibility", value); }
    }

    /// <summary>
    /// The type is nullable, so an unset value can be told apart from every MasterDetailMode value.
    /// </summary>
    public MasterDetailMode? MasterDetailMode {
        get { return GetValue<MasterDetailMode?>("MasterDetailMode"); }
        set { SetValue("MasterDetailMode", value); }
    }

    public ModelDashboardViewItem(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelDashboardViewItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelDashboardViewItem(nodeInfo, nodeId);
    }

    public IModelList<IModelView> GetViewsCalculator() {
        return ModelDashboardViewItemLogic.Get_Views(this);
    }

    /// <summary>
    /// A node that is not a ModelDashboardViewItem makes this cast throw InvalidCastException. The
    /// list comes back typed as object.
    /// </summary>
    public static object GetStaticViewsCalculator(ModelNode node) {
        return ((ModelDashboardViewItem)node).GetViewsCalculator();
    }

    /// <summary>
    /// Both accessors of the explicit IModelViewItem.Id pass straight through to the base node's
    /// Id.
    /// </summary>
    string IModelViewItem.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}

/// <summary>
/// Each single pick has a matching plural list property: FilteredColumn with FilteredColumns,
/// DataSourceView with DataSourceViews, and SummaryDataSourceView with SummaryDataSourceViews.
/// </summary>
public class ModelDashboardViewFilter : ModelNode, Vallera.ExpressApp.PivotGrid.Win.IModelDashboardViewFilterPivot, Vallera.Persistent.Base.General.Controllers.Dashboard.IModelDashboardViewFilter, IModelNode {
    public IModelColumn FilteredColumn {
        get { return GetValue<IModelColumn>("FilteredColumn"); }
        set { SetValue("FilteredColumn", value); }
    }

    public IModelList<IModelColumn> FilteredColumns {
        get { return GetValue<IModelList<IModelColumn>>("FilteredColumns"); }
    }

    public IModelListView DataSourceView {
        get { return GetValue<IModelListView>("DataSourceView"); }
        set { SetValue("DataSourceView", value); }
    }

    public IModelList<IModelListView> DataSourceViews {
        get { return GetValue<IModelList<IModelListView>>("DataSourceViews"); }
    }

    public IModelListView SummaryDataSourceView {
        get { return GetValue<IModelListView>("SummaryDataSourceView"); }
        set { SetValue("SummaryDataSourceView", value); }
    }

    public IModelList<IModelListView> SummaryDataSourceViews {
        get { return GetValue<IModelList<IModelListView>>("SummaryDataSourceViews"); }
    }

    public ModelDashboardViewFilter(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelDashboardViewFilter_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelDashboardViewFilter(nodeInfo, nodeId);
    }

    public IModelList<IModelColumn> GetFilteredColumnsCalculator() {
        return Vallera.Persistent.Base.General.Controllers.Dashboard.DashboardViewFilteredDomainLogic.Get_FilteredColumns(this);
    }

    public static object GetStaticFilteredColumnsCalculator(ModelNode node) {
        return ((ModelDashboardViewFilter)node).GetFilteredColumnsCalculator();
    }

    public IModelList<IModelListView> GetDataSourceViewsCalculator() {
        return Vallera.Persistent.Base.General.Controllers.Dashboard.DashboardViewFilteredDomainLogic.Get_DataSourceViews(this);
    }

    public static object GetStaticDataSourceViewsCalculator(ModelNode node) {
        return ((ModelDashboardViewFilter)node).GetDataSourceViewsCalculator();
    }

    /// <summary>
    /// Unlike the other two lists, this one comes from the pivot grid domain logic class rather
    /// than DashboardViewFilteredDomainLogic.
    /// </summary>
    public IModelList<IModelListView> GetSummaryDataSourceViewsCalculator() {
        return Vallera.ExpressApp.PivotGrid.Win.DashboardViewFilteredPivotDomainLogic.Get_SummaryDataSourceViews(this);
    }

    /// <summary>
    /// Like the other static calculators, this cast throws InvalidCastException for any node that
    /// is not a ModelDashboardViewFilter.
    /// </summary>
    public static object GetStaticSummaryDataSourceViewsCalculator(ModelNode node) {
        return ((ModelDashboardViewFilter)node).GetSummaryDataSourceViewsCalculator();
    }
}
