using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.PivotChart;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing;


public class ModelMemberNonPersistent : ModelNode, Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberNonPersistent, Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberEx, DevExpress.ExpressApp.PivotChart.IModelMemberPivotChartVisibility, Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated, Vallera.ExpressApp.PivotChart.AnalysisControlVisibility.IModelMemberAnalysisControlVisibility, Vallera.ExpressApp.Validation.Controllers.IModelMemberPasswordScore, DevExpress.ExpressApp.Model.IModelMember, DevExpress.ExpressApp.Model.IModelCommonMemberViewItem, DevExpress.ExpressApp.Model.IModelToolTip, Vallera.ExpressApp.PivotChart.IModelMemberAnalysisDisplayDateTime, Vallera.ExpressApp.PivotChart.InPlaceEdit.IModelMemberPivotGridInPlaceEdit, DevExpress.ExpressApp.Model.IModelToolTipOptions, DevExpress.ExpressApp.Model.IModelNode {
    /// <summary>
    /// Specifies the current property type.
    /// </summary>
    [DescriptionAttribute("Specifies the current property type.")]
    [TypeConverter("Vallera.Persistent.Base.RuntimeMembers.Model.ValleraStringToTypeConverterExtended, Vallera.P" +
        "ersistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff09" +
        "58")]
    [Category("eVallera.RuntimeMembers")]
    public Type Type {
        get {
            return GetValue<Type>("Type");
        }
        set {
            SetValue("Type", value);
        }
    }
    
    public bool IsCustom {
        get {
            return GetValue<bool>("IsCustom");
        }
        set {
            SetValue("IsCustom", value);
        }
    }
    
    public object Tag {
        get {
            return GetValue<object>("Tag");
        }
        set {
            SetValue("Tag", value);
        }
    }
    
    public Nullable<bool> CreatedAtDesignTime {
        get {
            return GetValue<Nullable<bool>>("CreatedAtDesignTime");
        }
        set {
            SetValue("CreatedAtDesignTime", value);
        }
    }
    
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevEx" +
        "press.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b8" +
        "8d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture" +
        "=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Expression {
        get {
            return GetValue<string>("Expression");
        }
        set {
            SetValue("Expression", value);
        }
    }
    
    [DefaultValueAttribute(false)]
    public bool IsCalculated {
        get {
            return GetValue<bool>("IsCalculated");
        }
        set {
            Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Set_IsCalculated(this, value);
        }
    }
    
    public DevExpress.ExpressApp.Model.IModelClass ModelClass {
        get {
            return GetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass");
        }
    }
    
    public DevExpress.ExpressApp.DC.IMemberInfo MemberInfo {
        get {
            return GetValue<DevExpress.ExpressApp.DC.IMemberInfo>("MemberInfo");
        }
    }
    
    [Category("Data")]
    public string Name {
        get {
            return GetValue<string>("Name");
        }
        set {
            SetValue("Name", value);
        }
    }
    
    [Category("Layout")]
    public int Size {
        get {
            return GetValue<int>("Size");
        }
        set {
            SetValue("Size", value);
        }
    }
    
    [Category("Behavior")]
    public DevExpress.ExpressApp.Model.AllowAdd AllowAdd {
        get {
            return GetValue<DevExpress.ExpressApp.Model.AllowAdd>("AllowAdd");
        }
    }
    
    [Category("Data")]
    public string DataSourceProperty {
        get {
            return GetValue<string>("DataSourceProperty");
        }
        set {
            SetValue("DataSourceProperty", value);
        }
    }
    
    [Category("Data")]
    public string DataSourceCriteriaProperty {
        get {
            return GetValue<string>("DataSourceCriteriaProperty");
        }
        set {
            SetValue("DataSourceCriteriaProperty", value);
        }
    }
    
    [Category("Behavior")]
    [DefaultValueAttribute(true)]
    public Nullable<bool> IsVisibleInDetailView {
        get {
            return GetValue<Nullable<bool>>("IsVisibleInDetailView");
        }
    }
    
    [DefaultValueAttribute(false)]
    [Category("Behavior")]
    public Nullable<bool> IsVisibleInLookupListView {
        get {
            return GetValue<Nullable<bool>>("IsVisibleInLookupListView");
        }
    }
    
    [Category("Behavior")]
    public Nullable<bool> IsVisibleInListView {
        get {
            return GetValue<Nullable<bool>>("IsVisibleInListView");
        }
    }
    
    [Category("Behavior")]
    [DefaultValueAttribute(DevExpress.Persistent.Base.ImageEditorMode.PictureEdit)]
    public DevExpress.Persistent.Base.ImageEditorMode ListViewImageEditorMode {
        get {
            return GetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode");
        }
        set {
            SetValue("ListViewImageEditorMode", value);
        }
    }
    
    [DefaultValueAttribute(DevExpress.Persistent.Base.ImageEditorMode.PictureEdit)]
    [Category("Behavior")]
    public DevExpress.Persistent.Base.ImageEditorMode DetailViewImageEditorMode {
        get {
            return GetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode");
        }
        set {
            SetValue("DetailViewImageEditorMode", value);
        }
    }
    
    [Category("Layout")]
    public int ListViewImageEditorCustomHeight {
        get {
            return GetValue<int>("ListViewImageEditorCustomHeight");
        }
        set {
            SetValue("ListViewImageEditorCustomHeight", value);
        }
    }
    
    [Category("Layout")]
    public int DetailViewImageEditorFixedHeight {
        get {
            return GetValue<int>("DetailViewImageEditorFixedHeight");
        }
        set {
            SetValue("DetailViewImageEditorFixedHeight", value);
        }
    }
    
    [Category("Layout")]
    public int DetailViewImageEditorFixedWidth {
        get {
            return GetValue<int>("DetailViewImageEditorFixedWidth");
        }
        set {
            SetValue("DetailViewImageEditorFixedWidth", value);
        }
    }
    
    [Category("Behavior")]
    public DevExpress.ExpressApp.Model.GroupInterval GroupInterval {
        get {
            return GetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval");
        }
        set {
            SetValue("GroupInterval", value);
        }
    }
    
    [Localizable(true)]
    [Category("Format")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressA" +
        "pp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral" +
        ", PublicKeyToken=b03f5f7f11d50a3a")]
    public string EditMask {
        get {
            return GetValue<string>("EditMask");
        }
        set {
            SetValue("EditMask", value);
        }
    }
    
    [Category("Format")]
    public DevExpress.ExpressApp.Editors.EditMaskType EditMaskType {
        get {
            return GetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType");
        }
        set {
            SetValue("EditMaskType", value);
        }
    }
    
    [Category("Behavior")]
    public bool IsPassword {
        get {
            return GetValue<bool>("IsPassword");
        }
        set {
            SetValue("IsPassword", value);
        }
    }
    
    [Localizable(true)]
    [Category("Format")]
    public string DisplayFormat {
        get {
            return GetValue<string>("DisplayFormat");
        }
        set {
            SetValue("DisplayFormat", value);
        }
    }
    
    [Localizable(true)]
    public string Caption {
        get {
            return GetValue<string>("Caption");
        }
        set {
            SetValue("Caption", value);
        }
    }
    
    [Category("Layout")]
    public int RowCount {
        get {
            return GetValue<int>("RowCount");
        }
        set {
            SetValue("RowCount", value);
        }
    }
    
    [Category("Behavior")]
    public bool AllowEdit {
        get {
            return GetValue<bool>("AllowEdit");
        }
        set {
            SetValue("AllowEdit", value);
        }
    }
    
    [Category("Data")]
    public string LookupProperty {
        get {
            return GetValue<string>("LookupProperty");
        }
        set {
            SetValue("LookupProperty", value);
        }
    }
    
    [Category("Data")]
    public DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
        get {
            return GetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode");
        }
        set {
            SetValue("DataSourcePropertyIsNullMode", value);
        }
    }
    
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevEx" +
        "press.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b8" +
        "8d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture" +
        "=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Data")]
    public string DataSourcePropertyIsNullCriteria {
        get {
            return GetValue<string>("DataSourcePropertyIsNullCriteria");
        }
        set {
            SetValue("DataSourcePropertyIsNullCriteria", value);
        }
    }
    
    [Category("Data")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevEx" +
        "press.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b8" +
        "8d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture" +
        "=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string DataSourceCriteria {
        get {
            return GetValue<string>("DataSourceCriteria");
        }
        set {
            SetValue("DataSourceCriteria", value);
        }
    }
    
    [Localizable(true)]
    [Category("Appearance")]
    public string CaptionForTrue {
        get {
            return GetValue<string>("CaptionForTrue");
        }
        set {
            SetValue("CaptionForTrue", value);
        }
    }
    
    [Localizable(true)]
    [Category("Appearance")]
    public string CaptionForFalse {
        get {
            return GetValue<string>("CaptionForFalse");
        }
        set {
            SetValue("CaptionForFalse", value);
        }
    }
    
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevE" +
        "xpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b" +
        "88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=" +
        "neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Appearance")]
    public string ImageForTrue {
        get {
            return GetValue<string>("ImageForTrue");
        }
        set {
            SetValue("ImageForTrue", value);
        }
    }
    
    [Category("Appearance")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevE" +
        "xpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b" +
        "88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=" +
        "neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageForFalse {
        get {
            return GetValue<string>("ImageForFalse");
        }
        set {
            SetValue("ImageForFalse", value);
        }
    }
    
    [DefaultValueAttribute(DevExpress.Persistent.Base.ImageSizeMode.Zoom)]
    [Category("Behavior")]
    public DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode {
        get {
            return GetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode");
        }
        set {
            SetValue("ImageSizeMode", value);
        }
    }
    
    [Localizable(true)]
    [Category("Data")]
    public string PredefinedValues {
        get {
            return GetValue<string>("PredefinedValues");
        }
        set {
            SetValue("PredefinedValues", value);
        }
    }
    
    [Category("Behavior")]
    public DevExpress.Persistent.Base.LookupEditorMode LookupEditorMode {
        get {
            return GetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode");
        }
        set {
            SetValue("LookupEditorMode", value);
        }
    }
    
    [Category("Behavior")]
    public bool ImmediatePostData {
        get {
            return GetValue<bool>("ImmediatePostData");
        }
        set {
            SetValue("ImmediatePostData", value);
        }
    }
    
    public System.Collections.Generic.IEnumerable<System.Type> PropertyEditorTypes {
        get {
            return GetValue<System.Collections.Generic.IEnumerable<System.Type>>("PropertyEditorTypes");
        }
    }
    
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.Expre" +
        "ssApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Appearance")]
    [RefreshPropertiesAttribute(RefreshProperties.All)]
    public Type PropertyEditorType {
        get {
            return GetValue<Type>("PropertyEditorType");
        }
        set {
            SetValue("PropertyEditorType", value);
        }
    }
    
    [Category("Behavior")]
    public bool AllowClear {
        get {
            return GetValue<bool>("AllowClear");
        }
        set {
            SetValue("AllowClear", value);
        }
    }
    
    [Localizable(true)]
    [EditorAttribute("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0" +
        ".0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=ne" +
        "utral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DefaultValueAttribute("")]
    public string ToolTip {
        get {
            return GetValue<string>("ToolTip");
        }
        set {
            SetValue("ToolTip", value);
        }
    }
    
    [Category("Behavior")]
    public bool IsVisibleInAnalysis {
        get {
            return GetValue<bool>("IsVisibleInAnalysis");
        }
        set {
            SetValue("IsVisibleInAnalysis", value);
        }
    }
    
    public bool DataStoreForeignKeyCreated {
        get {
            return GetValue<bool>("DataStoreForeignKeyCreated");
        }
        set {
            SetValue("DataStoreForeignKeyCreated", value);
        }
    }
    
    [Category("eVallera.PivotChart")]
    [DescriptionAttribute("Controls the visibility of Analysis control")]
    public Vallera.ExpressApp.PivotChart.AnalysisControlVisibility.AnalysisControlVisibility AnalysisControlVisibility {
        get {
            return GetValue<Vallera.ExpressApp.PivotChart.AnalysisControlVisibility.AnalysisControlVisibility>("AnalysisControlVisibility");
        }
        set {
            SetValue("AnalysisControlVisibility", value);
        }
    }
    
    [Category("eVallera")]
    [DescriptionAttribute("If bigger is considered valid")]
    public Nullable<Vallera.Utils.Helpers.PasswordScore> PasswordScore {
        get {
            return GetValue<Nullable<Vallera.Utils.Helpers.PasswordScore>>("PasswordScore");
        }
        set {
            SetValue("PasswordScore", value);
        }
    }
    
    [Category("eVallera.PivotChart")]
    public DevExpress.XtraPivotGrid.PivotGroupInterval PivotGroupInterval {
        get {
            return GetValue<DevExpress.XtraPivotGrid.PivotGroupInterval>("PivotGroupInterval");
        }
        set {
            SetValue("PivotGroupInterval", value);
        }
    }
    
    [Category("eVallera.PivotChart")]
    public bool InPlaceEdit {
        get {
            return GetValue<bool>("InPlaceEdit");
        }
        set {
            SetValue("InPlaceEdit", value);
        }
    }
    
    [Localizable(true)]
    [DefaultValueAttribute("")]
    public string ToolTipTitle {
        get {
            return GetValue<string>("ToolTipTitle");
        }
        set {
            SetValue("ToolTipTitle", value);
        }
    }
    
    [Category("Behavior")]
    [DefaultValueAttribute(DevExpress.Utils.ToolTipIconType.None)]
    public DevExpress.Utils.ToolTipIconType ToolTipIconType {
        get {
            return GetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType");
        }
        set {
            SetValue("ToolTipIconType", value);
        }
    }
    
    private Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic();
    
    private Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic();
    
    public ModelMemberNonPersistent(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
            base(nodeInfo, nodeId) {
    }
    
    public static ModelNode ModelMemberNonPersistent_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMemberNonPersistent(nodeInfo, nodeId);
    }
    
    public System.Type GetTypeCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Type(this);
    }
    
    public static object GetStaticTypeCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetTypeCalculator();
    }
    
    public DevExpress.ExpressApp.Model.IModelClass GetModelClassCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ModelClass(this);
    }
    
    public static object GetStaticModelClassCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetModelClassCalculator();
    }
    
    public DevExpress.ExpressApp.DC.IMemberInfo GetMemberInfoCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_MemberInfo(this);
    }
    
    public static object GetStaticMemberInfoCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetMemberInfoCalculator();
    }
    
    public int GetSizeCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Size(this);
    }
    
    public static object GetStaticSizeCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetSizeCalculator();
    }
    
    public DevExpress.ExpressApp.Model.AllowAdd GetAllowAddCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowAdd(this);
    }
    
    public static object GetStaticAllowAddCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetAllowAddCalculator();
    }
    
    public string GetDataSourceCriteriaPropertyCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
    }
    
    public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetDataSourceCriteriaPropertyCalculator();
    }
    
    public Nullable<bool> GetIsVisibleInDetailViewCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInDetailView(this);
    }
    
    public static object GetStaticIsVisibleInDetailViewCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetIsVisibleInDetailViewCalculator();
    }
    
    public Nullable<bool> GetIsVisibleInLookupListViewCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInLookupListView(this);
    }
    
    public static object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetIsVisibleInLookupListViewCalculator();
    }
    
    public Nullable<bool> GetIsVisibleInListViewCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInListView(this);
    }
    
    public static object GetStaticIsVisibleInListViewCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetIsVisibleInListViewCalculator();
    }
    
    public string GetEditMaskCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMask(this);
    }
    
    public static object GetStaticEditMaskCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetEditMaskCalculator();
    }
    
    public DevExpress.ExpressApp.Editors.EditMaskType GetEditMaskTypeCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMaskType(this);
    }
    
    public static object GetStaticEditMaskTypeCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetEditMaskTypeCalculator();
    }
    
    public bool GetIsPasswordCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsPassword(this);
    }
    
    public static object GetStaticIsPasswordCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetIsPasswordCalculator();
    }
    
    public string GetDisplayFormatCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DisplayFormat(this);
    }
    
    public static object GetStaticDisplayFormatCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetDisplayFormatCalculator();
    }
    
    public string GetCaptionCalculator() {
        return Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Get_Caption(this);
    }
    
    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetCaptionCalculator();
    }
    
    public int GetRowCountCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_RowCount(this);
    }
    
    public static object GetStaticRowCountCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetRowCountCalculator();
    }
    
    public bool GetAllowEditCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowEdit(this);
    }
    
    public static object GetStaticAllowEditCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetAllowEditCalculator();
    }
    
    public string GetLookupPropertyCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupProperty(this);
    }
    
    public static object GetStaticLookupPropertyCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetLookupPropertyCalculator();
    }
    
    public string GetDataSourceCriteriaCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteria(this);
    }
    
    public static object GetStaticDataSourceCriteriaCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetDataSourceCriteriaCalculator();
    }
    
    public string GetCaptionForTrueCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForTrue(this);
    }
    
    public static object GetStaticCaptionForTrueCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetCaptionForTrueCalculator();
    }
    
    public string GetCaptionForFalseCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForFalse(this);
    }
    
    public static object GetStaticCaptionForFalseCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetCaptionForFalseCalculator();
    }
    
    public DevExpress.Persistent.Base.LookupEditorMode GetLookupEditorModeCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupEditorMode(this);
    }
    
    public static object GetStaticLookupEditorModeCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetLookupEditorModeCalculator();
    }
    
    public bool GetImmediatePostDataCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ImmediatePostData(this);
    }
    
    public static object GetStaticImmediatePostDataCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetImmediatePostDataCalculator();
    }
    
    public System.Collections.Generic.IEnumerable<System.Type> GetPropertyEditorTypesCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_PropertyEditorTypes(this);
    }
    
    public static object GetStaticPropertyEditorTypesCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetPropertyEditorTypesCalculator();
    }
    
    public System.Type GetPropertyEditorTypeCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_PropertyEditorType(this);
    }
    
    public static object GetStaticPropertyEditorTypeCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetPropertyEditorTypeCalculator();
    }
    
    public bool GetAllowClearCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowClear(this);
    }
    
    public static object GetStaticAllowClearCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetAllowClearCalculator();
    }
    
    public bool GetIsVisibleInAnalysisCalculator() {
        return DevExpress.ExpressApp.PivotChart.ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
    }
    
    public static object GetStaticIsVisibleInAnalysisCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetIsVisibleInAnalysisCalculator();
    }
    
    public Nullable<int> GetIndexCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Index(this);
    }
    
    public static object GetStaticIndexCalculator(ModelNode node) {
        return ((ModelMemberNonPersistent)(node)).GetIndexCalculator();
    }
}
