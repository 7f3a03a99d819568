/*
 * Represents one member node of the application model. Each property reads or writes a value kept
 * in the ModelNode base under a string key equal to the property's own name, so the key and the
 * property name must stay identical. Methods named Get…Calculator, each matching a property by
 * name and type, compute values by calling static domain-logic classes. Each one has a static twin
 * that takes a plain ModelNode, casts it to this class and returns the result as object. New
 * instances come from the static factory, which passes node info and id to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using Vallera.ExpressApp.PivotChart;
using Vallera.ExpressApp.PivotChart.AnalysisControlVisibility;
using Vallera.ExpressApp.PivotChart.InPlaceEdit;
using Vallera.ExpressApp.Validation.Controllers;
using Vallera.Persistent.Base.General.Model;
using Vallera.Persistent.Base.RuntimeMembers.Model;
using Vallera.Persistent.Base.Xpo.MetaData;
using Vallera.Utils.Helpers;

/// <summary>
/// The class derives from ModelNode for storage and implements many model interfaces, so one node
/// has to satisfy all of them at once. Several interfaces ask for members with the same name, such
/// as IModelMember alongside the project's own member interfaces. A single public property here
/// serves all of them, so changing a property's type or removing its setter affects every interface
/// that declares it.
/// </summary>
public class ModelMemberModelMember:
    ModelNode
    ,IModelMemberModelMemberCommon
    ,IModelMemberPivotChartVisibility
    ,IModelMemberModelMember
    ,IModelMemberDataStoreForeignKeyCreated
    ,IModelMemberAnalysisControlVisibility
    ,IModelMemberPasswordScore
    ,DevExpress.ExpressApp.Model.IModelMember
    ,IModelCommonMemberViewItem
    ,IModelToolTip 
    ,IModelMemberAnalysisDisplayDateTime
    ,IModelMemberEx 
    ,IModelMemberPivotGridInPlaceEdit
    ,IModelToolTipOptions
    {
    /// <summary>
    /// Stored under the key "Type" like the other properties; GetTypeCalculator supplies a computed
    /// value of the same type through ModelMemberModelMemberDomainLogic.Get_Type.
    /// </summary>
    [Category("eVallera.ModelMembers")]
    public System.Type Type {
        get { return this.GetValue<System.Type>("Type"); } 
        set { this.SetValue<System.Type>("Type",value); }
    }

    [Category("eVallera.ModelMembers")]
    public IModelMemberModelMembers AdditionalMembers {
        // This is not a stored value. The indexer returns the child node registered as
        // "AdditionalMembers", and the cast fails at runtime if that child is of another node
        // type. There is no setter, so callers add members to the returned collection rather than
        // replace it.
        get { return ((IModelMemberModelMembers)(this["AdditionalMembers"])); } 
    }

    [Category("eVallera.ModelMembers")]
    public bool CreateMember {
        get { return this.GetValue<bool>("CreateMember"); } 
        set { this.SetValue<bool>("CreateMember",value); }
    }

    public bool IsCustom {
        get { return this.GetValue<bool>("IsCustom"); } 
        set { this.SetValue<bool>("IsCustom",value); }
    }

    public object Tag {
        get { return this.GetValue<object>("Tag"); } 
        set { this.SetValue<object>("Tag",value); }
    }

    /// <summary>
    /// The type is nullable, so a node can tell "never set" (null) apart from an explicit false,
    /// which a plain bool could not.
    /// </summary>
    public bool? CreatedAtDesignTime {
        get { return this.GetValue<bool?>("CreatedAtDesignTime"); } 
        set { this.SetValue<bool?>("CreatedAtDesignTime",value); }
    }

    /// <summary>
    /// The editor is named by an assembly-qualified string rather than a typeof, so this assembly
    /// needs no compile-time reference to the Windows model-editor assembly. The string is resolved
    /// only when a designer asks for the editor.
    /// </summary>
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Expression {
        get { return this.GetValue<string>("Expression"); } 
        set { this.SetValue<string>("Expression",value); }
    }

    /// <summary>
    /// DefaultValue only tells designers and serializers which value counts as the default; it does
    /// not change what the getter returns.
    /// </summary>
    [DefaultValue(false)]
    public bool IsCalculated {
        get { return this.GetValue<bool>("IsCalculated"); } 
        // Unlike every other setter here, this one does not write to storage directly. It hands
        // the value to ModelMemberExDomainLogic.Set_IsCalculated, so any storing or side effects
        // happen inside that method. A maintainer who replaces it with SetValue would bypass that
        // logic.
        set { ModelMemberExDomainLogic.Set_IsCalculated(this,value); }
    }

    public IModelClass ModelClass {
        // Read-only from this class; the value comes from storage or from GetModelClassCalculator,
        // which asks ModelMemberLogic.Get_ModelClass.
        get { return this.GetValue<IModelClass>("ModelClass"); } 
    }

    public IMemberInfo MemberInfo {
        // Read-only; GetMemberInfoCalculator fills it through
        // ModelMemberModelMemberDomainLogic.Get_MemberInfo, a different logic class from the one
        // behind ModelClass.
        get { return this.GetValue<IMemberInfo>("MemberInfo"); } 
    }

    [Category("Data")]
    public string Name {
        get { return this.GetValue<string>("Name"); } 
        set { this.SetValue<string>("Name",value); }
    }

    [Category("Layout")]
    public int Size {
        get { return this.GetValue<int>("Size"); } 
        set { this.SetValue<int>("Size",value); }
    }

    /// <summary>
    /// Has only a getter, so its value can come only from storage or from GetAllowAddCalculator via
    /// ModelMemberLogic.Get_AllowAdd.
    /// </summary>
    [Category("Behavior")]
    public AllowAdd AllowAdd {
        get { return this.GetValue<AllowAdd>("AllowAdd"); } 
    }

    [Category("Data")]
    public string DataSourceProperty {
        get { return this.GetValue<string>("DataSourceProperty"); } 
        set { this.SetValue<string>("DataSourceProperty",value); }
    }

    [Category("Data")]
    public string DataSourceCriteriaProperty {
        get { return this.GetValue<string>("DataSourceCriteriaProperty"); } 
        set { this.SetValue<string>("DataSourceCriteriaProperty",value); }
    }

    /// <summary>
    /// All three visibility flags are bool? and read-only. A null value is distinct from false, and
    /// the matching calculators return bool? as well, so null can reach callers. The DefaultValue
    /// of true here and false on the lookup flag affect only designer defaults.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(true)]
    public bool? IsVisibleInDetailView {
        get { return this.GetValue<bool?>("IsVisibleInDetailView"); } 
    }

    [DefaultValue(false)]
    [Category("Behavior")]
    public bool? IsVisibleInLookupListView {
        get { return this.GetValue<bool?>("IsVisibleInLookupListView"); } 
    }

    [Category("Behavior")]
    public bool? IsVisibleInListView {
        get { return this.GetValue<bool?>("IsVisibleInListView"); } 
    }

    /// <summary>
    /// Both image-editor modes declare DropDownPictureEdit as their designer default. No calculator
    /// is defined for either, so the getter returns whatever is stored.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(ImageEditorMode.DropDownPictureEdit)]
    public ImageEditorMode ListViewImageEditorMode {
        get { return this.GetValue<ImageEditorMode>("ListViewImageEditorMode"); } 
        set { this.SetValue<ImageEditorMode>("ListViewImageEditorMode",value); }
    }

    [DefaultValue(ImageEditorMode.DropDownPictureEdit)]
    [Category("Behavior")]
    public ImageEditorMode DetailViewImageEditorMode {
        get { return this.GetValue<ImageEditorMode>("DetailViewImageEditorMode"); } 
        set { this.SetValue<ImageEditorMode>("DetailViewImageEditorMode",value); }
    }

    [Category("Layout")]
    public int ListViewImageEditorCustomHeight {
        get { return this.GetValue<int>("ListViewImageEditorCustomHeight"); } 
        set { this.SetValue<int>("ListViewImageEditorCustomHeight",value); }
    }

    [Category("Layout")]
    public int DetailViewImageEditorFixedHeight {
        get { return this.GetValue<int>("DetailViewImageEditorFixedHeight"); } 
        set { this.SetValue<int>("DetailViewImageEditorFixedHeight",value); }
    }

    [Category("Layout")]
    public int DetailViewImageEditorFixedWidth {
        get { return this.GetValue<int>("DetailViewImageEditorFixedWidth"); } 
        set { this.SetValue<int>("DetailViewImageEditorFixedWidth",value); }
    }

    [Category("Behavior")]
    public GroupInterval GroupInterval {
        get { return this.GetValue<GroupInterval>("GroupInterval"); } 
        set { this.SetValue<GroupInterval>("GroupInterval",value); }
    }

    /// <summary>
    /// Localizable marks the mask as text a localization tool may translate per culture, like
    /// Caption and the true/false captions below.
    /// </summary>
    [Localizable(true)]
    [Category("Format")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string EditMask {
        get { return this.GetValue<string>("EditMask"); } 
        set { this.SetValue<string>("EditMask",value); }
    }

    [Category("Format")]
    public EditMaskType EditMaskType {
        get { return this.GetValue<EditMaskType>("EditMaskType"); } 
        set { this.SetValue<EditMaskType>("EditMaskType",value); }
    }

    [Category("Behavior")]
    public bool IsPassword {
        get { return this.GetValue<bool>("IsPassword"); } 
        set { this.SetValue<bool>("IsPassword",value); }
    }

    [Category("Format")]
    [Localizable(true)]
    public string DisplayFormat {
        get { return this.GetValue<string>("DisplayFormat"); } 
        set { this.SetValue<string>("DisplayFormat",value); }
    }

    [Localizable(true)]
    public string Caption {
        get { return this.GetValue<string>("Caption"); } 
        set { this.SetValue<string>("Caption",value); }
    }

    [Category("Layout")]
    public int RowCount {
        get { return this.GetValue<int>("RowCount"); } 
        set { this.SetValue<int>("RowCount",value); }
    }

    [Category("Behavior")]
    public bool AllowEdit {
        get { return this.GetValue<bool>("AllowEdit"); } 
        set { this.SetValue<bool>("AllowEdit",value); }
    }

    [Category("Data")]
    public string LookupProperty {
        get { return this.GetValue<string>("LookupProperty"); } 
        set { this.SetValue<string>("LookupProperty",value); }
    }

    /// <summary>
    /// Goes with DataSourceProperty and DataSourcePropertyIsNullCriteria: the mode chooses how the
    /// null case is handled, and the criteria string is used with it.
    /// </summary>
    [Category("Data")]
    public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
        get { return this.GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode"); } 
        set { this.SetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode",value); }
    }

    [Category("Data")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string DataSourcePropertyIsNullCriteria {
        get { return this.GetValue<string>("DataSourcePropertyIsNullCriteria"); } 
        set { this.SetValue<string>("DataSourcePropertyIsNullCriteria",value); }
    }

    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Data")]
    public string DataSourceCriteria {
        get { return this.GetValue<string>("DataSourceCriteria"); } 
        set { this.SetValue<string>("DataSourceCriteria",value); }
    }

    [Category("Appearance")]
    [Localizable(true)]
    public string CaptionForTrue {
        get { return this.GetValue<string>("CaptionForTrue"); } 
        set { this.SetValue<string>("CaptionForTrue",value); }
    }

    [Localizable(true)]
    [Category("Appearance")]
    public string CaptionForFalse {
        get { return this.GetValue<string>("CaptionForFalse"); } 
        set { this.SetValue<string>("CaptionForFalse",value); }
    }

    [Category("Appearance")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageForTrue {
        get { return this.GetValue<string>("ImageForTrue"); } 
        set { this.SetValue<string>("ImageForTrue",value); }
    }

    [Category("Appearance")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageForFalse {
        get { return this.GetValue<string>("ImageForFalse"); } 
        set { this.SetValue<string>("ImageForFalse",value); }
    }

    [DefaultValue(ImageSizeMode.Zoom)]
    [Category("Behavior")]
    public ImageSizeMode ImageSizeMode {
        get { return this.GetValue<ImageSizeMode>("ImageSizeMode"); } 
        set { this.SetValue<ImageSizeMode>("ImageSizeMode",value); }
    }

    [Category("Data")]
    [Localizable(true)]
    public string PredefinedValues {
        get { return this.GetValue<string>("PredefinedValues"); } 
        set { this.SetValue<string>("PredefinedValues",value); }
    }

    [Category("Behavior")]
    public LookupEditorMode LookupEditorMode {
        get { return this.GetValue<LookupEditorMode>("LookupEditorMode"); } 
        set { this.SetValue<LookupEditorMode>("LookupEditorMode",value); }
    }

    [Category("Behavior")]
    public bool ImmediatePostData {
        get { return this.GetValue<bool>("ImmediatePostData"); } 
        set { this.SetValue<bool>("ImmediatePostData",value); }
    }

    /// <summary>
    /// Read-only list of candidate editor types. GetPropertyEditorTypesCalculator fills it from
    /// ModelMemberLogic.Get_PropertyEditorTypes, and PropertyEditorType below is chosen from the
    /// same field of types.
    /// </summary>
    public IEnumerable<Type> PropertyEditorTypes {
        get { return this.GetValue<IEnumerable<Type>>("PropertyEditorTypes"); } 
    }

    /// <summary>
    /// RefreshProperties.All tells a property grid to re-read every property after this one
    /// changes. Editor-dependent values shown next to it may differ once a new editor type is
    /// chosen.
    /// </summary>
    [RefreshProperties(RefreshProperties.All)]
    [Category("Appearance")]
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public Type PropertyEditorType {
        get { return this.GetValue<Type>("PropertyEditorType"); } 
        set { this.SetValue<Type>("PropertyEditorType",value); }
    }

    [Category("Behavior")]
    public bool AllowClear {
        get { return this.GetValue<bool>("AllowClear"); } 
        set { this.SetValue<bool>("AllowClear",value); }
    }

    [DefaultValue("")]
    [EditorAttribute("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Localizable(true)]
    public string ToolTip {
        get { return this.GetValue<string>("ToolTip"); } 
        set { this.SetValue<string>("ToolTip",value); }
    }

    /// <summary>
    /// The project's own StringToModelTypeConverter, named by string, turns the text typed in a
    /// designer into a Type, just as the framework's converter does for PropertyEditorType.
    /// </summary>
    [Category("eVallera.ModelMembers")]
    [TypeConverter("Vallera.Persistent.Base.Xpo.MetaData.StringToModelTypeConverter, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
    public Type DeclaredType {
        get { return this.GetValue<Type>("DeclaredType"); } 
        set { this.SetValue<Type>("DeclaredType",value); }
    }

    /// <summary>
    /// Also has GetModelNodePathCalculator, so a stored path overrides what
    /// ModelMemberModelMemberDomainLogic.Get_ModelNodePath would compute.
    /// </summary>
    [Category("eVallera.ModelMembers")]
    public string ModelNodePath {
        get { return this.GetValue<string>("ModelNodePath"); } 
        set { this.SetValue<string>("ModelNodePath",value); }
    }

    [Category("Behavior")]
    public bool IsVisibleInAnalysis {
        get { return this.GetValue<bool>("IsVisibleInAnalysis"); } 
        set { this.SetValue<bool>("IsVisibleInAnalysis",value); }
    }

    /// <summary>
    /// Stored flag with no attributes and no calculator; it reads false until something sets it.
    /// </summary>
    public bool DataStoreForeignKeyCreated {
        get { return this.GetValue<bool>("DataStoreForeignKeyCreated"); } 
        set { this.SetValue<bool>("DataStoreForeignKeyCreated",value); }
    }

    [Description("Controls the visibility of Analysis control")]
    [Category("eVallera.PivotChart")]
    public AnalysisControlVisibility AnalysisControlVisibility {
        get { return this.GetValue<AnalysisControlVisibility>("AnalysisControlVisibility"); } 
        set { this.SetValue<AnalysisControlVisibility>("AnalysisControlVisibility",value); }
    }

    /// <summary>
    /// Nullable, so null means no score is set for this member, as opposed to a stored
    /// PasswordScore value.
    /// </summary>
    [Description("If bigger is considered valid")]
    [Category("eVallera")]
    public PasswordScore? PasswordScore {
        get { return this.GetValue<PasswordScore?>("PasswordScore"); } 
        set { this.SetValue<PasswordScore?>("PasswordScore",value); }
    }

    /// <summary>
    /// Has no calculator and is declared apart from GroupInterval, so the pivot grouping and the
    /// list grouping are stored and set independently.
    /// </summary>
    [Category("eVallera.PivotChart")]
    public PivotGroupInterval PivotGroupInterval {
        get { return this.GetValue<PivotGroupInterval>("PivotGroupInterval"); } 
        set { this.SetValue<PivotGroupInterval>("PivotGroupInterval",value); }
    }

    [Category("eVallera.PivotChart")]
    public bool InPlaceEdit {
        get { return this.GetValue<bool>("InPlaceEdit"); } 
        set { this.SetValue<bool>("InPlaceEdit",value); }
    }

    [Localizable(true)]
    [DefaultValue("")]
    public string ToolTipTitle {
        get { return this.GetValue<string>("ToolTipTitle"); } 
        set { this.SetValue<string>("ToolTipTitle",value); }
    }

    /// <summary>
    /// ToolTipIconType.None is only the designer default; the stored value is what the getter
    /// returns.
    /// </summary>
    [DefaultValue(ToolTipIconType.None)]
    [Category("Behavior")]
    public ToolTipIconType ToolTipIconType {
        get { return this.GetValue<ToolTipIconType>("ToolTipIconType"); } 
        set { this.SetValue<ToolTipIconType>("ToolTipIconType",value); }
    }
    /// <summary>
    /// The three domain-logic instances are created by field initializers for every node. In C#
    /// these run before the base ModelNode constructor, so they exist before any base-class code
    /// runs. The calculators below call static members of these classes instead.
    /// </summary>
    private ModelMemberModelMemberDomainLogic logic_Vallera_Persistent_Base_Xpo_MetaData_ModelMemberModelMemberDomainLogic = new ModelMemberModelMemberDomainLogic();
    private ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new ModelMemberExDomainLogic();
    private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
    /// <summary>
    /// Only passes nodeInfo and nodeId to ModelNode; the nodeId is stored in the base node, not
    /// here.
    /// </summary>
    public ModelMemberModelMember(ModelNodeInfo nodeInfo,string nodeId) : base(nodeInfo,nodeId) {
    }

    /// <summary>
    /// Static factory with the shape (ModelNodeInfo, string) returning ModelNode. It can therefore
    /// be passed as a delegate to code that creates nodes without knowing this class, and the
    /// return type hides the concrete class from that caller.
    /// </summary>
    public static ModelNode ModelMemberModelMember_CreateNode(ModelNodeInfo nodeInfo,string nodeId) {
        return new ModelMemberModelMember(nodeInfo,nodeId);

    }
    /// <summary>
    /// Each Get…Calculator has a static twin below it. The instance form returns the exact property
    /// type. The static form casts its ModelNode argument to ModelMemberModelMember, which throws
    /// InvalidCastException for any other node type, and returns object. Value types such as int,
    /// bool or enums are boxed on that path.
    /// </summary>
    public Type GetTypeCalculator() {
        return ModelMemberModelMemberDomainLogic.Get_Type(this);
    }
    public static object GetStaticTypeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetTypeCalculator();
    }
    /// <summary>
    /// ModelClass is worked out by ModelMemberLogic, while Type and MemberInfo go through
    /// ModelMemberModelMemberDomainLogic. Which class handles a property is fixed per calculator.
    /// </summary>
    public IModelClass GetModelClassCalculator() {
        return ModelMemberLogic.Get_ModelClass(this);
    }
    public static object GetStaticModelClassCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetModelClassCalculator();
    }
    public IMemberInfo GetMemberInfoCalculator() {
        return ModelMemberModelMemberDomainLogic.Get_MemberInfo(this);
    }
    public static object GetStaticMemberInfoCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetMemberInfoCalculator();
    }
    /// <summary>
    /// The result is an int returned as is; the static twin boxes it, so a caller reading it back
    /// from object must unbox it to int.
    /// </summary>
    public int GetSizeCalculator() {
        return ModelMemberLogic.Get_Size(this);
    }
    public static object GetStaticSizeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetSizeCalculator();
    }
    public AllowAdd GetAllowAddCalculator() {
        return ModelMemberLogic.Get_AllowAdd(this);
    }
    public static object GetStaticAllowAddCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetAllowAddCalculator();
    }
    public string GetDataSourceCriteriaPropertyCalculator() {
        return ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
    }
    public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetDataSourceCriteriaPropertyCalculator();
    }
    /// <summary>
    /// Returns bool? unchanged, so a null from ModelMemberLogic.Get_IsVisibleInDetailView comes
    /// through the static twin as a null object, not as a boxed false.
    /// </summary>
    public bool? GetIsVisibleInDetailViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInDetailView(this);
    }
    public static object GetStaticIsVisibleInDetailViewCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsVisibleInDetailViewCalculator();
    }
    public bool? GetIsVisibleInLookupListViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInLookupListView(this);
    }
    public static object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsVisibleInLookupListViewCalculator();
    }
    public bool? GetIsVisibleInListViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInListView(this);
    }
    public static object GetStaticIsVisibleInListViewCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsVisibleInListViewCalculator();
    }
    public string GetEditMaskCalculator() {
        return ModelMemberLogic.Get_EditMask(this);
    }
    public static object GetStaticEditMaskCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetEditMaskCalculator();
    }
    public EditMaskType GetEditMaskTypeCalculator() {
        return ModelMemberLogic.Get_EditMaskType(this);
    }
    public static object GetStaticEditMaskTypeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetEditMaskTypeCalculator();
    }
    public bool GetIsPasswordCalculator() {
        return ModelMemberLogic.Get_IsPassword(this);
    }
    public static object GetStaticIsPasswordCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsPasswordCalculator();
    }
    public string GetDisplayFormatCalculator() {
        return ModelMemberLogic.Get_DisplayFormat(this);
    }
    public static object GetStaticDisplayFormatCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetDisplayFormatCalculator();
    }
    /// <summary>
    /// Caption is the one calculator routed to ModelMemberExDomainLogic, the same class that
    /// handles the IsCalculated setter. The displayed caption and the calculated flag are therefore
    /// governed by one logic class.
    /// </summary>
    public string GetCaptionCalculator() {
        return ModelMemberExDomainLogic.Get_Caption(this);
    }
    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetCaptionCalculator();
    }
    public int GetRowCountCalculator() {
        return ModelMemberLogic.Get_RowCount(this);
    }
    public static object GetStaticRowCountCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetRowCountCalculator();
    }
    public bool GetAllowEditCalculator() {
        return ModelMemberLogic.Get_AllowEdit(this);
    }
    public static object GetStaticAllowEditCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetAllowEditCalculator();
    }
    public string GetLookupPropertyCalculator() {
        return ModelMemberLogic.Get_LookupProperty(this);
    }
    public static object GetStaticLookupPropertyCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetLookupPropertyCalculator();
    }
    public string GetDataSourceCriteriaCalculator() {
        return ModelMemberLogic.Get_DataSourceCriteria(this);
    }
    public static object GetStaticDataSourceCriteriaCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetDataSourceCriteriaCalculator();
    }
    public string GetCaptionForTrueCalculator() {
        return ModelMemberLogic.Get_CaptionForTrue(this);
    }
    public static object GetStaticCaptionForTrueCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetCaptionForTrueCalculator();
    }
    public string GetCaptionForFalseCalculator() {
        return ModelMemberLogic.Get_CaptionForFalse(this);
    }
    public static object GetStaticCaptionForFalseCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetCaptionForFalseCalculator();
    }
    public LookupEditorMode GetLookupEditorModeCalculator() {
        return ModelMemberLogic.Get_LookupEditorMode(this);
    }
    public static object GetStaticLookupEditorModeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetLookupEditorModeCalculator();
    }
    public bool GetImmediatePostDataCalculator() {
        return ModelMemberLogic.Get_ImmediatePostData(this);
    }
    public static object GetStaticImmediatePostDataCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetImmediatePostDataCalculator();
    }
    /// <summary>
    /// Returns the enumerable from ModelMemberLogic.Get_PropertyEditorTypes without copying it, so
    /// the caller receives whatever sequence that method builds.
    /// </summary>
    public IEnumerable<Type> GetPropertyEditorTypesCalculator() {
        return ModelMemberLogic.Get_PropertyEditorTypes(this);
    }
    public static object GetStaticPropertyEditorTypesCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetPropertyEditorTypesCalculator();
    }
    /// <summary>
    /// Pairs with GetPropertyEditorTypesCalculator: both come from ModelMemberLogic, one giving the
    /// set of candidate editor types and this one the type picked when none is stored.
    /// </summary>
    public Type GetPropertyEditorTypeCalculator() {
        return ModelMemberLogic.Get_PropertyEditorType(this);
    }
    public static object GetStaticPropertyEditorTypeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetPropertyEditorTypeCalculator();
    }
    public bool GetAllowClearCalculator() {
        return ModelMemberLogic.Get_AllowClear(this);
    }
    public static object GetStaticAllowClearCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetAllowClearCalculator();
    }
    /// <summary>
    /// Path computation is delegated to ModelMemberModelMemberDomainLogic.Get_ModelNodePath with
    /// this node as input, so the result depends on where the node sits in the model.
    /// </summary>
    public string GetModelNodePathCalculator() {
        return ModelMemberModelMemberDomainLogic.Get_ModelNodePath(this);
    }
    public static object GetStaticModelNodePathCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetModelNodePathCalculator();
    }
    /// <summary>
    /// Analysis visibility comes from ModelMemberPivotChartVisibilityLogic, the only calculator
    /// using that class, and matches the IModelMemberPivotChartVisibility interface this node
    /// implements.
    /// </summary>
    public bool GetIsVisibleInAnalysisCalculator() {
        return ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
    }
    public static object GetStaticIsVisibleInAnalysisCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsVisibleInAnalysisCalculator();
    }
    /// <summary>
    /// No Index property is declared in this class; this calculator returns int? from
    /// ModelMemberLogic.Get_Index. A null result stays null through the static twin instead of
    /// becoming 0.
    /// </summary>
    public int? GetIndexCalculator() {
        return ModelMemberLogic.Get_Index(this);
    }
    /// <summary>
    /// Same cast-and-box pattern as the other static calculators; a non-null int? is boxed as a
    /// plain int.
    /// </summary>
    public static object GetStaticIndexCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIndexCalculator();
    }
}
