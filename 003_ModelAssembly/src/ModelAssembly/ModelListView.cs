/*
 * Model node for a list view that keeps its settings in the node's name-keyed value store through
 * GetValue and SetValue, and reaches child nodes such as Columns, Sorting and Filters through the
 * node indexer. Paired calculator methods derive fallback values: several read from the bound
 * ModelClass or the Application options, and the rest forward this node to domain-logic classes.
 * Each instance calculator has a static twin that takes a plain ModelNode, casts it to
 * ModelListView and returns the result boxed as object. Because many calculators read ModelClass,
 * setting a different class changes what they return.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.PivotGrid;
using DevExpress.ExpressApp.SystemModule;
using Vallera.ExpressApp.PivotGrid.Win.Model;
using Vallera.Persistent.Base.General.Model.Options;
using Vallera.Persistent.Base.General;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Model.DomainLogics;
using Vallera.Persistent.Base.General.Controllers;

namespace ModelAssembly {
    /// <summary>
    /// Puts list-view, object-view, pivot, filter, variant and notification interfaces on one node,
    /// so callers can reach the same settings through whichever interface they hold.
    /// </summary>
    public class ModelListView : ModelNode, IModelListViewShowFindPanel, IModelOptionsPrintingSettings, IModelPivotListView, IModelListViewShowAutoFilterRow, IModelListViewFilter, IModelListViewPreviewColumn, IModelListViewNewItemRow, IModelListViewOptionsPivotGrid, IModelListViewOptionsColumnView, IModelListView, IModelObjectView, IModelObjectViewMergedDifferences, IModelView, IModelViewVariants, IModelViewHiddenActions, IModelObjectViewNotifiedMembers, IModelClassNotifiedMembers, IModelObjectViewModifyObjectSpace, IModelClassModifyObjectSpace {

        /// <summary>
        /// StringToTypeConverterBase lets the type be entered as text. When a ModelClass is bound,
        /// GetEditorTypeCalculator supplies that class's EditorType.
        /// </summary>
        [Category("Appearance")]
        [TypeConverter(typeof(StringToTypeConverterBase))]
        public Type EditorType {
            get {
                return GetValue<Type>("EditorType");
            }
            set {
                SetValue<Type>("EditorType", value);
            }
        }
        [Category("Appearance")]
        public IModelDetailView DetailView {
            get {
                return GetValue<IModelDetailView>("DetailView");
            }
            set {
                SetValue<IModelDetailView>("DetailView", value);
            }
        }
        [Category("Appearance")]
        public IModelDetailView MasterDetailView {
            get {
                return GetValue<IModelDetailView>("MasterDetailView");
            }
            set {
                SetValue<IModelDetailView>("MasterDetailView", value);
            }
        }
        /// <summary>
        /// GetMasterDetailModeCalculator falls back to MasterDetailMode.ListViewOnly when no
        /// ModelClass is bound.
        /// </summary>
        [Category("Behavior")]
        public MasterDetailMode MasterDetailMode {
            get {
                return GetValue<MasterDetailMode>("MasterDetailMode");
            }
            set {
                SetValue<MasterDetailMode>("MasterDetailMode", value);
            }
        }
        /// <summary>
        /// GetUseServerModeCalculator supplies the application-wide UseServerMode option. It
        /// returns false when there is no application or options node.
        /// </summary>
        [Category("Behavior")]
        public bool UseServerMode {
            get { return GetValue<bool>("UseServerMode"); }
            set { SetValue<bool>("UseServerMode", value); }
        }
        /// <summary>
        /// As with the other DefaultValue attributes here, this only describes the default to
        /// designers and serializers; it does not assign it.
        /// </summary>
        [DefaultValue(false)]
        [Category("Behavior")]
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
        [Category("Behavior")]
        [DefaultValue(false)]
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
        /// The property is read-only because the child node belongs to this node and is fetched by
        /// name. The cast throws InvalidCastException if the child under that name has another
        /// type.
        /// </summary>
        public IModelColumns Columns {
            get { return (IModelColumns)base["Columns"]; }
        }

        public IModelListViewSplitLayout SplitLayout {
            get { return (IModelListViewSplitLayout)base["SplitLayout"]; }
        }

        [Category("Behavior")]
        public bool FreezeColumnIndices {
            get { return GetValue<bool>("FreezeColumnIndices"); }
            // Unlike the other setters, this does not call SetValue. The new value goes through
            // ModelListViewDomainLogic.Set_FreezeColumnIndices, so any storing or side effects
            // depend on that method.
            set { ModelListViewDomainLogic.Set_FreezeColumnIndices(this,value); }
        }

        /// <summary>
        /// Criteria and Filter are both plain strings edited with the same criteria editor control
        /// in the model editor. They are stored under separate keys and are independent of each
        /// other.
        /// </summary>
        [Category("Data")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string Criteria {
            get { return GetValue<string>("Criteria"); }
            set { SetValue<string>("Criteria", value); }
        }
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [Category("Data")]
        public string Filter {
            get { return GetValue<string>("Filter"); }
            set { SetValue<string>("Filter", value); }
        }
        /// <summary>
        /// This has no category attribute. GetFilterEnabledCalculator gets its fallback from
        /// ModelListViewDomainLogic.Get_FilterEnabled.
        /// </summary>
        public bool FilterEnabled {
            get { return GetValue<bool>("FilterEnabled"); }
            set { SetValue<bool>("FilterEnabled", value); }
        }
        [Category("Data")]
        [DefaultValue(0)]
        public int TopReturnedObjects {
            get { return GetValue<int>("TopReturnedObjects"); }
            set { SetValue<int>("TopReturnedObjects", value); }
        }
        [Category("Data")]
        public IModelSorting Sorting {
            get { return (IModelSorting)base["Sorting"]; }
        }

        /// <summary>
        /// RefreshProperties.All tells a property grid to re-read every property when this one
        /// changes. That matters because the EditorType, DetailView, MasterDetailMode, ImageName
        /// and ModifyObjectSpace calculators all depend on it.
        /// </summary>
        [Category("Data")]
        [RefreshProperties(RefreshProperties.All)]
        public IModelClass ModelClass {
            get { return GetValue<IModelClass>("ModelClass"); }
            set { SetValue<IModelClass>("ModelClass", value); }
        }

        /// <summary>
        /// Localizable(true) marks the caption for localization tools. GetCaptionCalculator takes
        /// its fallback from ModelObjectViewDomainLogic.Get_Caption.
        /// </summary>
        [LocalizableAttribute(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue<string>("Caption", value); }
        }
        [Category("Behavior")]
        public bool AllowEdit {
            get { return GetValue<bool>("AllowEdit"); }
            set { SetValue<bool>("AllowEdit", value); }
        }
        [Category("Behavior")]
        [DefaultValue(true)]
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
        [Category("Appearance")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string ImageName {
            get { return GetValue<string>("ImageName"); }
            set { SetValue<string>("ImageName", value); }
        }
        /// <summary>
        /// This is read-only and has no setter. GetAsObjectViewCalculator obtains it from
        /// ModelViewDomainLogic.Get_AsObjectView.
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
        /// It is indexed through this rather than base, but the class declares no indexer of its
        /// own, so both reach the same inherited ModelNode indexer.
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
            get { return ((IModelListViewFilters)this["Filters"]); }
        }
        /// <summary>
        /// This holds a reference to a column node rather than a column name string.
        /// Localizable(false) keeps it out of localization.
        /// </summary>
        [Category("Data")]
        [LocalizableAttribute(false)]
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
            get { return (IModelMergedDifferences)base["MergedDifferences"]; }
        }
        public IModelVariants Variants {
            get { return (IModelVariants)base["Variants"]; }
        }

        public IModelHiddenActions HiddenActions {
            get { return (IModelHiddenActions)base["HiddenActions"]; }
        }

        /// <summary>
        /// The member list is stored as one string and edited through ModelClassMembersConverter.
        /// Its fallback comes from ModelObjectViewNotifiedMembersDomainLogic.
        /// </summary>
        [TypeConverter(typeof(ModelClassMembersConverter))]
        [Category("eVallera")]
        public string NotifiedMembers {
            get { return GetValue<string>("NotifiedMembers"); }
            set { SetValue<string>("NotifiedMembers", value); }
        }
        public bool ModifyObjectSpace {
            get { return GetValue<bool>("ModifyObjectSpace"); }
            set { SetValue<bool>("ModifyObjectSpace", value); }
        }

        public ModelListView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        public static ModelNode ModelListView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelListView(nodeInfo, nodeId);
        }
        /// <summary>
        /// This returns null when no ModelClass is bound. Otherwise it returns the class node's
        /// EditorType, so a class whose EditorType is set to some grid editor type yields that same
        /// type here.
        /// </summary>
        public Type GetEditorTypeCalculator() {
            var ret = ModelClass;
            if (ret == null)
                return null;
            return ret.EditorType;
        }
        /// <summary>
        /// This casts without checking, so passing a node that is not a ModelListView throws
        /// InvalidCastException. The same holds for every static calculator in this class.
        /// </summary>
        public static object GetStaticEditorTypeCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetEditorTypeCalculator();
        }
        /// <summary>
        /// The fallback detail view is the bound class's DefaultDetailView, or null when there is
        /// no class. GetMasterDetailViewCalculator in turn returns whatever DetailView resolves to.
        /// </summary>
        public IModelDetailView GetDetailViewCalculator() {
            var ret = ModelClass;
            if (ret == null)
                return null;
            return ret.DefaultDetailView;
        }
        public static object GetStaticDetailViewCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetDetailViewCalculator();
        }
        /// <summary>
        /// Falls back to DetailView, so master-detail uses the same detail view unless set.
        /// </summary>
        public IModelDetailView GetMasterDetailViewCalculator() {
            return DetailView;
        }
        public static object GetStaticMasterDetailViewCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetMasterDetailViewCalculator();
        }
        /// <summary>
        /// Example: with no ModelClass this returns ListViewOnly. With a class whose
        /// DefaultListViewMasterDetailMode is another mode, it returns that mode.
        /// </summary>
        public MasterDetailMode GetMasterDetailModeCalculator() {
            var ret = ModelClass;
            if (ret == null)
                return MasterDetailMode.ListViewOnly;
            return ret.DefaultListViewMasterDetailMode;
        }
        public static object GetStaticMasterDetailModeCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetMasterDetailModeCalculator();
        }

        /// <summary>
        /// Both Application and its Options node are checked before they are used, so a missing
        /// application or options node gives false instead of a NullReferenceException.
        /// </summary>
        public bool GetUseServerModeCalculator() {
            var ret = Application;
            if (ret == null || ret.Options==null)
                return false;
            return ret.Options.UseServerMode;
        }
        public static object GetStaticUseServerModeCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetUseServerModeCalculator();
        }

        public bool GetFilterEnabledCalculator() {
            return ModelListViewDomainLogic.Get_FilterEnabled(this);

        }
        public static object GetStaticFilterEnabledCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetFilterEnabledCalculator();
        }

        public string GetCaptionCalculator() {
            return ModelObjectViewDomainLogic.Get_Caption(this);

        }
        public static object GetStaticCaptionCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetCaptionCalculator();
        }

        /// <summary>
        /// This and the following calculators hold no logic of their own. Each forwards this node
        /// to the matching domain-logic class and returns that result unchanged.
        /// </summary>
        public bool GetAllowEditCalculator() {
            return ModelListViewDomainLogic.Get_AllowEdit(this);

        }
        public static object GetStaticAllowEditCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetAllowEditCalculator();
        }

        /// <summary>
        /// The image comes from the class's DefaultListViewImage, or is null when no ModelClass is
        /// bound.
        /// </summary>
        public string GetImageNameCalculator() {
            var ret = ModelClass;
            if (ret == null)
                return null;
            return ret.DefaultListViewImage;
        }
        public static object GetStaticImageNameCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetImageNameCalculator();
        }

        public IModelObjectView GetAsObjectViewCalculator() {
            return ModelViewDomainLogic.Get_AsObjectView(this);
        }
        public static object GetStaticAsObjectViewCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetAsObjectViewCalculator();
        }

        public bool GetShowFindPanelCalculator() {
            return ShowFindPanelDomainLogic.Get_ShowFindPanel(this);

        }
        public static object GetStaticShowFindPanelCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetShowFindPanelCalculator();
        }

        public bool GetShowAutoFilterRowCalculator() {
            return ShowAutoFilterRowDomainLogic.Get_ShowAutoFilterRow(this);

        }
        public static object GetStaticShowAutoFilterRowCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetShowAutoFilterRowCalculator();
        }

        public NewItemRowPosition GetNewItemRowPositionCalculator() {
            return NewItemRowPositionDomainLogic.Get_NewItemRowPosition(this);

        }
        public static object GetStaticNewItemRowPositionCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetNewItemRowPositionCalculator();
        }

        public string GetNotifiedMembersCalculator() {
            return ModelObjectViewNotifiedMembersDomainLogic.Get_NotifiedMembers(this);

        }
        public static object GetStaticNotifiedMembersCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetNotifiedMembersCalculator();
        }

        /// <summary>
        /// With no ModelClass this returns false. Otherwise it casts the class node to
        /// IModelClassModifyObjectSpace, which throws InvalidCastException if that class node does
        /// not implement the interface.
        /// </summary>
        public bool GetModifyObjectSpaceCalculator() {
            var ret = ModelClass;
            if (ret == null)
                return false;
            return ((IModelClassModifyObjectSpace)ret).ModifyObjectSpace;
        }
        public static object GetStaticModifyObjectSpaceCalculator(ModelNode node)
        {
            return ((ModelListView)node).GetModifyObjectSpaceCalculator();
        }

        /// <summary>
        /// This explicit implementation forwards both get and set to the base node's Id. Reading or
        /// writing Id through an IModelView reference therefore changes the node's own identifier.
        /// </summary>
        string IModelView.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
    }
}
