/*
 * Defines one application-model node that acts as a list view with options for column views, find
 * panels, pivot grids, filters, printing and variants. Simple settings are stored in the node's
 * own value store under string keys that match the property names. Nested settings such as
 * columns, sorting and filters are child nodes, reached through the indexer and cast to their
 * interfaces. The paired Get…Calculator methods derive fallback values, mostly from ModelClass and
 * sometimes from shared domain-logic helpers. Each has a static wrapper that takes a plain
 * ModelNode, so it can be invoked without a typed reference. Many derived values therefore shift
 * when ModelClass changes.
 */
#region using directives
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.PivotGrid;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Win.SystemModule;
using Vallera.ExpressApp.PivotGrid.Win.Model;
using Vallera.Persistent.Base.General;
using Vallera.Persistent.Base.General.Controllers;
using Vallera.Persistent.Base.General.Model.Options;
#endregion

public class ModelListViewOptionsColumnView : ModelNode, IModelListViewShowFindPanel, IModelOptionsPrintingSettings,
                                              IModelPivotListView, IModelListViewShowAutoFilterRow, IModelListViewFilter,
                                              IModelListViewPreviewColumn, IModelListViewNewItemRow,
                                              IModelListViewOptionsPivotGrid, IModelListViewOptionsColumnView,
                                              IModelListView, IModelObjectView, IModelObjectViewMergedDifferences,
                                              IModelView, IModelViewVariants, IModelViewHiddenActions,
                                              IModelObjectViewNotifiedMembers, IModelClassNotifiedMembers,
                                              IModelObjectViewModifyObjectSpace, IModelClassModifyObjectSpace,
                                              IModelNode {
    private ModelObjectViewNotifiedMembersDomainLogic notifiedMembersDomainLogic = new ModelObjectViewNotifiedMembersDomainLogic();

    /// <summary>
    /// Only forwards to the base node; all state lives in the base value store and child nodes.
    /// </summary>
    public ModelListViewOptionsColumnView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// The converter is named by an assembly-qualified string, so its assembly is resolved only
    /// when the converter is needed. If no value is stored, GetEditorTypeCalculator supplies the
    /// class's editor type.
    /// </summary>
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Appearance")]
    public Type EditorType {
        get { return GetValue<Type>("EditorType"); }
        set { SetValue<Type>("EditorType", value); }
    }

    /// <summary>
    /// Its fallback is the class's DefaultDetailView, or null when ModelClass is unset.
    /// </summary>
    [Category("Appearance")]
    public IModelDetailView DetailView {
        get { return GetValue<IModelDetailView>("DetailView"); }
        set { SetValue<IModelDetailView>("DetailView", value); }
    }

    /// <summary>
    /// Its fallback chains through DetailView. With nothing stored and ModelClass set to C, it
    /// resolves to C.DefaultDetailView.
    /// </summary>
    [Category("Appearance")]
    public IModelDetailView MasterDetailView {
        get { return GetValue<IModelDetailView>("MasterDetailView"); }
        set { SetValue<IModelDetailView>("MasterDetailView", value); }
    }

    /// <summary>
    /// Falls back to ListViewOnly when there is no ModelClass; otherwise it takes the class's
    /// DefaultListViewMasterDetailMode.
    /// </summary>
    [Category("Behavior")]
    public MasterDetailMode MasterDetailMode {
        get { return GetValue<MasterDetailMode>("MasterDetailMode"); }
        set { SetValue<MasterDetailMode>("MasterDetailMode", value); }
    }

    /// <summary>
    /// Its fallback reads the application-wide options and yields false if either Application or
    /// its Options is missing.
    /// </summary>
    [Category("Behavior")]
    public bool UseServerMode {
        get { return GetValue<bool>("UseServerMode"); }
        set { SetValue<bool>("UseServerMode", value); }
    }

    /// <summary>
    /// DefaultValue only informs designers and serializers that false is the baseline. It does not
    /// change what GetValue returns.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(false)]
    public bool IsGroupPanelVisible {
        get { return GetValue<bool>("IsGroupPanelVisible"); }
        set { SetValue<bool>("IsGroupPanelVisible", value); }
    }

    [DefaultValue(false)]
    [Category("Behavior")]
    public bool AutoExpandAllGroups {
        get { return GetValue<bool>("AutoExpandAllGroups"); }
        set { SetValue<bool>("AutoExpandAllGroups", value); }
    }

    [DefaultValue(false)]
    [Category("Behavior")]
    public bool IsFooterVisible {
        get { return GetValue<bool>("IsFooterVisible"); }
        set { SetValue<bool>("IsFooterVisible", value); }
    }

    [Category("Behavior")]
    public string GroupSummary {
        get { return GetValue<string>("GroupSummary"); }
        set { SetValue<string>("GroupSummary", value); }
    }

    /// <summary>
    /// This is read-only because the Columns child node is owned by the node tree. Callers change
    /// its items rather than replacing it.
    /// </summary>
    public IModelColumns Columns {
        get { return (IModelColumns)this["Columns"]; }
    }

    public IModelListViewSplitLayout SplitLayout {
        get { return (IModelListViewSplitLayout)this["SplitLayout"]; }
    }

    /// <summary>
    /// The setter goes through ModelListViewDomainLogic.Set_FreezeColumnIndices instead of
    /// SetValue, so every change passes through that shared logic. The getter reads the stored
    /// value directly.
    /// </summary>
    [Category("Behavior")]
    public bool FreezeColumnIndices {
        get { return GetValue<bool>("FreezeColumnIndices"); }
        set { ModelListViewDomainLogic.Set_FreezeColumnIndices(this, value); }
    }

    /// <summary>
    /// The editor type is given by name so the model editor can load its criteria editing control
    /// on demand.
    /// </summary>
    [Category("Data")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Criteria {
        get { return GetValue<string>("Criteria"); }
        set { SetValue<string>("Criteria", value); }
    }

    [Category("Data")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DefaultValue("")]
    public string Filter {
        get { return GetValue<string>("Filter"); }
        set { SetValue<string>("Filter", value); }
    }

    /// <summary>
    /// When nothing is stored, ModelListViewDomainLogic.Get_FilterEnabled decides the value.
    /// </summary>
    public bool FilterEnabled {
        get { return GetValue<bool>("FilterEnabled"); }
        set { SetValue<bool>("FilterEnabled", value); }
    }

    /// <summary>
    /// The declared designer default is 0.
    /// </summary>
    [Category("Data")]
    [DefaultValue(0)]
    public int TopReturnedObjects {
        get { return GetValue<int>("TopReturnedObjects"); }
        set { SetValue<int>("TopReturnedObjects", value); }
    }

    [Category("Data")]
    public IModelSorting Sorting {
        get { return (IModelSorting)this["Sorting"]; }
    }

    /// <summary>
    /// RefreshProperties.All makes a property grid re-read every other property after this one
    /// changes. That matters because editor type, detail view, image, mode and ModifyObjectSpace
    /// all derive from it.
    /// </summary>
    [RefreshProperties(RefreshProperties.All)]
    [Category("Data")]
    public IModelClass ModelClass {
        get { return GetValue<IModelClass>("ModelClass"); }
        set { SetValue<IModelClass>("ModelClass", value); }
    }

    /// <summary>
    /// It is marked localizable so the caption can differ per culture. The fallback comes from
    /// ModelObjectViewDomainLogic.Get_Caption.
    /// </summary>
    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue<string>("Caption", value); }
    }

    [Category("Behavior")]
    public bool AllowEdit {
        get { return GetValue<bool>("AllowEdit"); }
        set { SetValue<bool>("AllowEdit", value); }
    }

    /// <summary>
    /// AllowDelete and AllowNew declare true as their designer baseline. AllowEdit has no declared
    /// default and relies on its calculator instead.
    /// </summary>
    [DefaultValue(true)]
    [Category("Behavior")]
    public bool AllowDelete {
        get { return GetValue<bool>("AllowDelete"); }
        set { SetValue<bool>("AllowDelete", value); }
    }

    [Category("Behavior")]
    [DefaultValue(true)]
    public bool AllowNew {
        get { return GetValue<bool>("AllowNew"); }
        set { SetValue<bool>("AllowNew", value); }
    }

    /// <summary>
    /// Its fallback is the class's DefaultListViewImage, or null when no class is set.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Appearance")]
    public string ImageName {
        get { return GetValue<string>("ImageName"); }
        set { SetValue<string>("ImageName", value); }
    }

    /// <summary>
    /// This has no setter; the value comes only from GetAsObjectViewCalculator through
    /// ModelViewDomainLogic.
    /// </summary>
    public IModelObjectView AsObjectView {
        get { return GetValue<IModelObjectView>("AsObjectView"); }
    }

    [Category("Behavior")]
    public bool ShowFindPanel {
        get { return GetValue<bool>("ShowFindPanel"); }
        set { SetValue<bool>("ShowFindPanel", value); }
    }

    /// <summary>
    /// PrintingSettings, PivotSettings, OptionsPivotGrid, MergedDifferences, Variants and
    /// HiddenActions are child nodes cast from the indexer. A wrong node kind at a key would throw
    /// InvalidCastException.
    /// </summary>
    public IModelPrintingSettings PrintingSettings {
        get { return (IModelPrintingSettings)this["PrintingSettings"]; }
    }

    public IModelPivotSettings PivotSettings {
        get { return (IModelPivotSettings)this["PivotSettings"]; }
    }

    [Category("Behavior")]
    public bool ShowAutoFilterRow {
        get { return GetValue<bool>("ShowAutoFilterRow"); }
        set { SetValue<bool>("ShowAutoFilterRow", value); }
    }

    public IModelListViewFilters Filters {
        get { return (IModelListViewFilters)this["Filters"]; }
    }

    /// <summary>
    /// This stores a reference to a column node rather than a column name string, despite the
    /// property name.
    /// </summary>
    [Localizable(false)]
    [Category("Data")]
    public IModelColumn PreviewColumnName {
        get { return GetValue<IModelColumn>("PreviewColumnName"); }
        set { SetValue<IModelColumn>("PreviewColumnName", value); }
    }

    [Category("Behavior")]
    public NewItemRowPosition NewItemRowPosition {
        get { return GetValue<NewItemRowPosition>("NewItemRowPosition"); }
        set { SetValue<NewItemRowPosition>("NewItemRowPosition", value); }
    }

    public IModelOptionsPivotGrid OptionsPivotGrid {
        get { return (IModelOptionsPivotGrid)this["OptionsPivotGrid"]; }
    }

    public IModelMergedDifferences MergedDifferences {
        get { return (IModelMergedDifferences)this["MergedDifferences"]; }
    }

    public IModelVariants Variants {
        get { return (IModelVariants)this["Variants"]; }
    }

    public IModelHiddenActions HiddenActions {
        get { return (IModelHiddenActions)this["HiddenActions"]; }
    }

    /// <summary>
    /// The converter is looked up by name from its own assembly. The fallback uses the static
    /// Get_NotifiedMembers helper.
    /// </summary>
    [TypeConverter("Vallera.Persistent.Base.General.Controllers.ModelClassMembersConverter, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
    [Category("eVallera")]
    public string NotifiedMembers {
        get { return GetValue<string>("NotifiedMembers"); }
        set { SetValue<string>("NotifiedMembers", value); }
    }

    /// <summary>
    /// When nothing is stored, the value follows the class-level ModifyObjectSpace setting, or
    /// false if there is no class.
    /// </summary>
    public bool ModifyObjectSpace {
        get { return GetValue<bool>("ModifyObjectSpace"); }
        set { SetValue<bool>("ModifyObjectSpace", value); }
    }

    /// <summary>
    /// This explicit implementation forwards to the node's own Id, so reads and writes through
    /// IModelView and through the node keep one identity.
    /// </summary>
    string IModelView.Id {
        get { return Id; }
        set { Id = value; }
    }

    public static ModelNode ModelListViewOptionsColumnView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelListViewOptionsColumnView(nodeInfo, nodeId);
    }

    /// <summary>
    /// Returns null when no class is assigned, so callers must handle a missing editor type.
    /// </summary>
    public Type GetEditorTypeCalculator() {
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.EditorType;
    }

    /// <summary>
    /// Like every static wrapper here, it casts the node directly. Passing any other node type
    /// throws InvalidCastException.
    /// </summary>
    public static object GetStaticEditorTypeCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetEditorTypeCalculator();
    }

    public IModelDetailView GetDetailViewCalculator() {
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.DefaultDetailView;
    }

    public static object GetStaticDetailViewCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetDetailViewCalculator();
    }

    /// <summary>
    /// Returns the DetailView property rather than a stored value. If DetailView is also unset, its
    /// own calculator runs in turn.
    /// </summary>
    public IModelDetailView GetMasterDetailViewCalculator() {
        return DetailView;
    }

    public static object GetStaticMasterDetailViewCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetMasterDetailViewCalculator();
    }

    /// <summary>
    /// ListViewOnly is the fallback when no class is assigned.
    /// </summary>
    public MasterDetailMode GetMasterDetailModeCalculator() {
        if (ModelClass == null) {
            return MasterDetailMode.ListViewOnly;
        }
        return ModelClass.DefaultListViewMasterDetailMode;
    }

    public static object GetStaticMasterDetailModeCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetMasterDetailModeCalculator();
    }

    /// <summary>
    /// Both null checks are needed because the node may be read before the application root or its
    /// options exist.
    /// </summary>
    public bool GetUseServerModeCalculator() {
        if (Application == null || Application.Options == null) {
            return false;
        }
        return Application.Options.UseServerMode;
    }

    public static object GetStaticUseServerModeCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetUseServerModeCalculator();
    }

    /// <summary>
    /// Delegates entirely to the shared list-view logic, so the rule lives in
    /// ModelListViewDomainLogic.
    /// </summary>
    public bool GetFilterEnabledCalculator() {
        return ModelListViewDomainLogic.Get_FilterEnabled(this);
    }

    public static object GetStaticFilterEnabledCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetFilterEnabledCalculator();
    }

    public string GetCaptionCalculator() {
        return ModelObjectViewDomainLogic.Get_Caption(this);
    }

    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetCaptionCalculator();
    }

    /// <summary>
    /// Like FilterEnabled, the edit rule comes from ModelListViewDomainLogic and is not computed
    /// here.
    /// </summary>
    public bool GetAllowEditCalculator() {
        return ModelListViewDomainLogic.Get_AllowEdit(this);
    }

    public static object GetStaticAllowEditCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetAllowEditCalculator();
    }

    public string GetImageNameCalculator() {
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.DefaultListViewImage;
    }

    public static object GetStaticImageNameCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetImageNameCalculator();
    }

    public IModelObjectView GetAsObjectViewCalculator() {
        return ModelViewDomainLogic.Get_AsObjectView(this);
    }

    public static object GetStaticAsObjectViewCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetAsObjectViewCalculator();
    }

    /// <summary>
    /// ShowFindPanel, ShowAutoFilterRow and NewItemRowPosition each take their fallback from a
    /// dedicated static domain-logic class that receives this node.
    /// </summary>
    public bool GetShowFindPanelCalculator() {
        return ShowFindPanelDomainLogic.Get_ShowFindPanel(this);
    }

    public static object GetStaticShowFindPanelCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetShowFindPanelCalculator();
    }

    public bool GetShowAutoFilterRowCalculator() {
        return ShowAutoFilterRowDomainLogic.Get_ShowAutoFilterRow(this);
    }

    public static object GetStaticShowAutoFilterRowCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetShowAutoFilterRowCalculator();
    }

    public NewItemRowPosition GetNewItemRowPositionCalculator() {
        return NewItemRowPositionDomainLogic.Get_NewItemRowPosition(this);
    }

    public static object GetStaticNewItemRowPositionCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetNewItemRowPositionCalculator();
    }

    /// <summary>
    /// Calls the static helper on the type, not through the notifiedMembersDomainLogic instance
    /// field.
    /// </summary>
    public string GetNotifiedMembersCalculator() {
        return ModelObjectViewNotifiedMembersDomainLogic.Get_NotifiedMembers(this);
    }

    public static object GetStaticNotifiedMembersCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetNotifiedMembersCalculator();
    }

    /// <summary>
    /// The class node is cast to IModelClassModifyObjectSpace. A class node that does not implement
    /// it would throw InvalidCastException rather than return false.
    /// </summary>
    public bool GetModifyObjectSpaceCalculator() {
        if (ModelClass == null) {
            return false;
        }
        return ((IModelClassModifyObjectSpace)ModelClass).ModifyObjectSpace;
    }

    public static object GetStaticModifyObjectSpaceCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetModifyObjectSpaceCalculator();
    }
}
