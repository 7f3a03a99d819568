/*
 * Represents one member node of an application model tree. Each property reads or writes a named
 * slot in the ModelNode base through GetValue and SetValue, keyed by a string literal that matches
 * the property name. Attributes on the properties tell a property grid how to group, default,
 * localize and edit them. A second group of methods computes values for many of the same slots by
 * handing this node to static domain logic classes, and each instance calculator has a static twin
 * that takes a ModelNode, casts it and forwards the call. IsCalculated is the one setter that does
 * not write its slot directly; it goes through ModelMemberExDomainLogic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.Persistent.Base;
using Vallera.ExpressApp.PivotChart.AnalysisControlVisibility;
using Vallera.ExpressApp.Validation.Controllers;
using Vallera.Persistent.Base.RuntimeMembers.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using Vallera.ExpressApp.PivotChart;
using Vallera.ExpressApp.PivotChart.InPlaceEdit;
using Vallera.Persistent.Base.General.Model;
using Vallera.Utils.Helpers;


/// <summary>
/// The long interface list makes one node satisfy the member contracts of several modules at once.
/// Every value behind those interfaces is stored in the single base-node store, so two interfaces
/// that declare a member with the same name share one slot and one key.
/// </summary>
public class ModelMemberPersistent: ModelNode, IModelMemberPersistent, IModelMemberEx, IModelMemberPivotChartVisibility, IModelMemberDataStoreForeignKeyCreated,IModelMemberAnalysisControlVisibility, IModelMemberPasswordScore, IModelMember, IModelCommonMemberViewItem, IModelToolTip, IModelMemberAnalysisDisplayDateTime, IModelMemberPivotGridInPlaceEdit, IModelToolTipOptions, IModelNode{
    /// <summary>
    /// Passes the node schema info and identifier to ModelNode unchanged and writes no slot, so
    /// every property starts in whatever state the base store gives an unwritten key.
    /// </summary>
    public ModelMemberPersistent(ModelNodeInfo nodeInfo, String nodeId):base(nodeInfo, nodeId){ }
    
    /// <summary>
    /// Static factory with the same two arguments as the constructor, returning the base type
    /// ModelNode, which lets it be held as a creation delegate wherever only ModelNode is known.
    /// </summary>
    public static ModelNode ModelMemberPersistent_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
        return new ModelMemberPersistent(nodeInfo, nodeId);
    }
    
    /// <summary>
    /// The key string must match exactly: a misspelt key would read and write a different slot with
    /// no compile-time error. Because the type is a plain bool, callers cannot tell an unwritten
    /// slot from false.
    /// </summary>
    public Boolean DataStoreColumnCreated{
        get{
            return GetValue<Boolean>("DataStoreColumnCreated");
        }
        set{
            SetValue("DataStoreColumnCreated", value);
        }
    }
    
    /// <summary>
    /// The converter is named by an assembly-qualified string, so the property grid loads it by
    /// name to turn text into a Type; the getter and setter themselves do no conversion.
    /// GetTypeCalculator below derives a value for this slot through ModelMemberLogic.Get_Type.
    /// </summary>
    [Description("Specifies the current property type."), TypeConverter("Vallera.Persistent.Base.RuntimeMembers.Model.ValleraStringToTypeConverterExtended, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958"), Category("eVallera.RuntimeMembers")]
    public Type Type{
        get{
            return GetValue<Type>("Type");
        }
        set{
            SetValue("Type", value);
        }
    }
    
    public Boolean IsCustom{
        get{
            return GetValue<Boolean>("IsCustom");
        }
        set{
            SetValue("IsCustom", value);
        }
    }
    
    /// <summary>
    /// Holds any object under the key Tag. Callers must cast the result back themselves, and a
    /// wrong cast fails at their call site, not here.
    /// </summary>
    public Object Tag{
        get{
            return GetValue<Object>("Tag");
        }
        set{
            SetValue("Tag", value);
        }
    }
    
    /// <summary>
    /// Nullable so that null stays distinct from true and false. Callers have three cases to
    /// handle, and reading .Value on an empty value throws InvalidOperationException.
    /// </summary>
    public Nullable<Boolean> CreatedAtDesignTime{
        get{
            return GetValue<Nullable<Boolean>>("CreatedAtDesignTime");
        }
        set{
            SetValue("CreatedAtDesignTime", value);
        }
    }
    /// <summary>
    /// The editor is referenced by type-name strings, so the expression editor assembly is loaded
    /// only when a designer opens this property; at run time the value is just a string.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public String Expression{
        get{
            return GetValue<String>("Expression");
        }
        set{
            SetValue("Expression", value);
        }
    }
    
    /// <summary>
    /// DefaultValue(false) only tells designers and serializers which value counts as the default.
    /// It does not write the slot, so the stored value is whatever the store or a setter put there.
    /// </summary>
    [DefaultValue(false)]
    public Boolean IsCalculated{
        get{
            return GetValue<Boolean>("IsCalculated");
        }
        set{
            // This is the only setter here that does not call SetValue itself. The write goes
            // through ModelMemberExDomainLogic.Set_IsCalculated, so any change to this or other
            // slots happens in that method. The getter still reads the raw slot, so a read after a
            // write returns what that method stored.
            ModelMemberExDomainLogic.Set_IsCalculated(this, value);
        }
    }
    
    /// <summary>
    /// Getter only: this class never writes the ModelClass slot. GetModelClassCalculator derives a
    /// value for it through ModelMemberLogic.Get_ModelClass.
    /// </summary>
    public IModelClass ModelClass{
        get{
            return GetValue<IModelClass>("ModelClass");
        }
    }
    
    /// <summary>
    /// Getter only. Its calculator uses ModelMemberPersistentDomainLogic, not ModelMemberLogic,
    /// unlike most members in this class.
    /// </summary>
    public IMemberInfo MemberInfo{
        get{
            return GetValue<IMemberInfo>("MemberInfo");
        }
    }
    [Category("Data")]
    public String Name{
        get{
            return GetValue<String>("Name");
        }
        set{
            SetValue("Name", value);
        }
    }
    /// <summary>
    /// Int32 slot with no range check here; zero and negative numbers pass straight into the store.
    /// GetSizeCalculator derives it through ModelMemberLogic.Get_Size.
    /// </summary>
    [Category("Layout")]
    public Int32 Size{
        get{
            return GetValue<Int32>("Size");
        }
        set{
            SetValue("Size", value);
        }
    }
    /// <summary>
    /// Getter only, with a calculator that goes through ModelMemberLogic.Get_AllowAdd.
    /// </summary>
    [Category("Behavior")]
    public AllowAdd AllowAdd{
        get{
            return GetValue<AllowAdd>("AllowAdd");
        }
    }
    [Category("Data")]
    public String DataSourceProperty{
        get{
            return GetValue<String>("DataSourceProperty");
        }
        set{
            SetValue("DataSourceProperty", value);
        }
    }
    [Category("Data")]
    public String DataSourceCriteriaProperty{
        get{
            return GetValue<String>("DataSourceCriteriaProperty");
        }
        set{
            SetValue("DataSourceCriteriaProperty", value);
        }
    }
    /// <summary>
    /// DefaultValue(true) sits on a nullable property: a designer treats true as the default, while
    /// null remains a third, separate state for readers.
    /// </summary>
    [Category("Behavior"), DefaultValue(true)]
    public Nullable<Boolean> IsVisibleInDetailView{
        get{
            return GetValue<Nullable<Boolean>>("IsVisibleInDetailView");
        }
    }
    /// <summary>
    /// Same read-only nullable pattern as IsVisibleInDetailView, but false is the declared default.
    /// </summary>
    [Category("Behavior"), DefaultValue(false)]
    public Nullable<Boolean> IsVisibleInLookupListView{
        get{
            return GetValue<Nullable<Boolean>>("IsVisibleInLookupListView");
        }
    }
    [Category("Behavior")]
    public Nullable<Boolean> IsVisibleInListView{
        get{
            return GetValue<Nullable<Boolean>>("IsVisibleInListView");
        }
    }
    /// <summary>
    /// The list view and detail view image modes are stored under separate keys, so changing one
    /// never affects the other.
    /// </summary>
    [Category("Behavior"), DefaultValue(ImageEditorMode.PictureEdit)]
    public ImageEditorMode ListViewImageEditorMode{
        get{
            return GetValue<ImageEditorMode>("ListViewImageEditorMode");
        }
        set{
            SetValue("ListViewImageEditorMode", value);
        }
    }
    [Category("Behavior"), DefaultValue(ImageEditorMode.PictureEdit)]
    public ImageEditorMode DetailViewImageEditorMode{
        get{
            return GetValue<ImageEditorMode>("DetailViewImageEditorMode");
        }
        set{
            SetValue("DetailViewImageEditorMode", value);
        }
    }
    /// <summary>
    /// Height for the list-view image editor. It is stored independently of the detail-view fixed
    /// height and width below.
    /// </summary>
    [Category("Layout")]
    public Int32 ListViewImageEditorCustomHeight{
        get{
            return GetValue<Int32>("ListViewImageEditorCustomHeight");
        }
        set{
            SetValue("ListViewImageEditorCustomHeight", value);
        }
    }
    [Category("Layout")]
    public Int32 DetailViewImageEditorFixedHeight{
        get{
            return GetValue<Int32>("DetailViewImageEditorFixedHeight");
        }
        set{
            SetValue("DetailViewImageEditorFixedHeight", value);
        }
    }
    [Category("Layout")]
    public Int32 DetailViewImageEditorFixedWidth{
        get{
            return GetValue<Int32>("DetailViewImageEditorFixedWidth");
        }
        set{
            SetValue("DetailViewImageEditorFixedWidth", value);
        }
    }
    [Category("Behavior")]
    public GroupInterval GroupInterval{
        get{
            return GetValue<GroupInterval>("GroupInterval");
        }
        set{
            SetValue("GroupInterval", value);
        }
    }
    /// <summary>
    /// Localizable lets a mask differ per culture. The mask editor is loaded by type name, like the
    /// other Editor attributes here.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Localizable(true), Category("Format")]
    public String EditMask{
        get{
            return GetValue<String>("EditMask");
        }
        set{
            SetValue("EditMask", value);
        }
    }
    /// <summary>
    /// Kept apart from EditMask. The two calculators derive each one through separate
    /// ModelMemberLogic calls, so code that changes one should check the other.
    /// </summary>
    [Category("Format")]
    public EditMaskType EditMaskType{
        get{
            return GetValue<EditMaskType>("EditMaskType");
        }
        set{
            SetValue("EditMaskType", value);
        }
    }
    [Category("Behavior")]
    public Boolean IsPassword{
        get{
            return GetValue<Boolean>("IsPassword");
        }
        set{
            SetValue("IsPassword", value);
        }
    }
    [Category("Format"), Localizable(true)]
    public String DisplayFormat{
        get{
            return GetValue<String>("DisplayFormat");
        }
        set{
            SetValue("DisplayFormat", value);
        }
    }
    /// <summary>
    /// Localizable text whose calculator uses ModelMemberExDomainLogic.Get_Caption rather than
    /// ModelMemberLogic, so a derived caption follows that class's rules.
    /// </summary>
    [Localizable(true)]
    public String Caption{
        get{
            return GetValue<String>("Caption");
        }
        set{
            SetValue("Caption", value);
        }
    }
    [Category("Layout")]
    public Int32 RowCount{
        get{
            return GetValue<Int32>("RowCount");
        }
        set{
            SetValue("RowCount", value);
        }
    }
    [Category("Behavior")]
    public Boolean AllowEdit{
        get{
            return GetValue<Boolean>("AllowEdit");
        }
        set{
            SetValue("AllowEdit", value);
        }
    }
    [Category("Data")]
    public String LookupProperty{
        get{
            return GetValue<String>("LookupProperty");
        }
        set{
            SetValue("LookupProperty", value);
        }
    }
    /// <summary>
    /// Works with DataSourcePropertyIsNullCriteria below. Both are independent slots, and nothing
    /// in this class checks that they fit together.
    /// </summary>
    [Category("Data")]
    public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode{
        get{
            return GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode");
        }
        set{
            SetValue("DataSourcePropertyIsNullMode", value);
        }
    }
    /// <summary>
    /// Criteria strings are stored as raw text and only edited through the criteria editor. Nothing
    /// here parses or validates them.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Category("Data")]
    public String DataSourcePropertyIsNullCriteria{
        get{
            return GetValue<String>("DataSourcePropertyIsNullCriteria");
        }
        set{
            SetValue("DataSourcePropertyIsNullCriteria", value);
        }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Category("Data")]
    public String DataSourceCriteria{
        get{
            return GetValue<String>("DataSourceCriteria");
        }
        set{
            SetValue("DataSourceCriteria", value);
        }
    }
    /// <summary>
    /// CaptionForTrue and CaptionForFalse are both localizable, and each has its own calculator, so
    /// deriving one never fills the other.
    /// </summary>
    [Localizable(true), Category("Appearance")]
    public String CaptionForTrue{
        get{
            return GetValue<String>("CaptionForTrue");
        }
        set{
            SetValue("CaptionForTrue", value);
        }
    }
    [Category("Appearance"), Localizable(true)]
    public String CaptionForFalse{
        get{
            return GetValue<String>("CaptionForFalse");
        }
        set{
            SetValue("CaptionForFalse", value);
        }
    }
    /// <summary>
    /// The image name is stored as a plain string picked from the gallery editor. No lookup happens
    /// when it is set.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Category("Appearance")]
    public String ImageForTrue{
        get{
            return GetValue<String>("ImageForTrue");
        }
        set{
            SetValue("ImageForTrue", value);
        }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Category("Appearance")]
    public String ImageForFalse{
        get{
            return GetValue<String>("ImageForFalse");
        }
        set{
            SetValue("ImageForFalse", value);
        }
    }
    [Category("Behavior"), DefaultValue(ImageSizeMode.Zoom)]
    public ImageSizeMode ImageSizeMode{
        get{
            return GetValue<ImageSizeMode>("ImageSizeMode");
        }
        set{
            SetValue("ImageSizeMode", value);
        }
    }
    /// <summary>
    /// Stored as a single localizable string. Any splitting into separate values happens outside
    /// this class.
    /// </summary>
    [Localizable(true), Category("Data")]
    public String PredefinedValues{
        get{
            return GetValue<String>("PredefinedValues");
        }
        set{
            SetValue("PredefinedValues", value);
        }
    }
    [Category("Behavior")]
    public LookupEditorMode LookupEditorMode{
        get{
            return GetValue<LookupEditorMode>("LookupEditorMode");
        }
        set{
            SetValue("LookupEditorMode", value);
        }
    }
    [Category("Behavior")]
    public Boolean ImmediatePostData{
        get{
            return GetValue<Boolean>("ImmediatePostData");
        }
        set{
            SetValue("ImmediatePostData", value);
        }
    }
    
    /// <summary>
    /// Getter only. Its calculator returns the sequence from
    /// ModelMemberLogic.Get_PropertyEditorTypes without copying it, so callers see whatever
    /// enumerable that method returns.
    /// </summary>
    public IEnumerable<Type> PropertyEditorTypes{
        get{
            return GetValue<IEnumerable<Type>>("PropertyEditorTypes");
        }
    }
    /// <summary>
    /// RefreshProperties.All makes a property grid re-read every property after this one changes,
    /// because the chosen editor type can affect other values shown.
    /// </summary>
    [Category("Appearance"), RefreshProperties(RefreshProperties.All), TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public Type PropertyEditorType{
        get{
            return GetValue<Type>("PropertyEditorType");
        }
        set{
            SetValue("PropertyEditorType", value);
        }
    }
    [Category("Behavior")]
    public Boolean AllowClear{
        get{
            return GetValue<Boolean>("AllowClear");
        }
        set{
            SetValue("AllowClear", value);
        }
    }
    /// <summary>
    /// DefaultValue("") marks the empty string as the designer default, and the multiline editor
    /// allows line breaks inside the stored text.
    /// </summary>
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Localizable(true), DefaultValue("")]
    public String ToolTip{
        get{
            return GetValue<String>("ToolTip");
        }
        set{
            SetValue("ToolTip", value);
        }
    }
    
    /// <summary>
    /// Separate bool slot from DataStoreColumnCreated, so a column flag and a foreign-key flag can
    /// be set independently.
    /// </summary>
    public Boolean DataStoreForeignKeyCreated{
        get{
            return GetValue<Boolean>("DataStoreForeignKeyCreated");
        }
        set{
            SetValue("DataStoreForeignKeyCreated", value);
        }
    }
    
    /// <summary>
    /// Its calculator comes from ModelMemberPivotChartVisibilityLogic, the only member here derived
    /// through that class.
    /// </summary>
    [Category("Behavior")]
    public bool IsVisibleInAnalysis{
        get{
            return GetValue<bool>("IsVisibleInAnalysis");
        }
        set{
            SetValue("IsVisibleInAnalysis", value);
        }
    }
    [Category("eVallera.PivotChart"), Description("Controls the visibility of Analysis control")]
    public AnalysisControlVisibility AnalysisControlVisibility{
        get{
            return GetValue<AnalysisControlVisibility>("AnalysisControlVisibility");
        }
        set{
            SetValue("AnalysisControlVisibility", value);
        }
    }
    /// <summary>
    /// Nullable enum: null is separate from every PasswordScore value, so readers must check
    /// HasValue before they compare scores.
    /// </summary>
    [Description("If bigger is considered valid"), Category("eVallera")]
    public PasswordScore? PasswordScore{
        get{
            return GetValue<PasswordScore?>("PasswordScore");
        }
        set{
            SetValue("PasswordScore", value);
        }
    }
    /// <summary>
    /// Uses the pivot grid's own interval enum and is stored apart from GroupInterval above, so
    /// list grouping and pivot grouping can differ.
    /// </summary>
    [Category("eVallera.PivotChart")]
    public PivotGroupInterval PivotGroupInterval{
        get{
            return GetValue<PivotGroupInterval>("PivotGroupInterval");
        }
        set{
            SetValue("PivotGroupInterval", value);
        }
    }
    [Category("eVallera.PivotChart")]
    public bool InPlaceEdit{
        get{
            return GetValue<bool>("InPlaceEdit");
        }
        set{
            SetValue("InPlaceEdit", value);
        }
    }
    [Localizable(true), DefaultValue("")]
    public String ToolTipTitle{
        get{
            return GetValue<String>("ToolTipTitle");
        }
        set{
            SetValue("ToolTipTitle", value);
        }
    }
    /// <summary>
    /// DefaultValue(ToolTipIconType.None) marks no icon as the designer default. Like the other
    /// tooltip members, it is a plain stored slot.
    /// </summary>
    [Category("Behavior"), DefaultValue(ToolTipIconType.None)]
    public ToolTipIconType ToolTipIconType{
        get{
            return GetValue<ToolTipIconType>("ToolTipIconType");
        }
        set{
            SetValue("ToolTipIconType", value);
        }
    }
    
    private ModelMemberPersistentDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberPersistentDomainLogic=new ModelMemberPersistentDomainLogic();
    
    /// <summary>
    /// Instance calculators each pass this node to a static domain logic method and return its
    /// result typed. Nothing is cached, so every call recomputes.
    /// </summary>
    public Type GetTypeCalculator(){
        return ModelMemberLogic.Get_Type(this);
    }
    
    /// <summary>
    /// Static twin with a ModelNode-to-object shape. The direct cast throws InvalidCastException
    /// for a node of any other class, and a null node reaches the instance call and throws
    /// NullReferenceException.
    /// </summary>
    public static object GetStaticTypeCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetTypeCalculator();
    }
    
    /// <summary>
    /// Result of ModelMemberLogic.Get_ModelClass for this node. Nothing in this class stores it in
    /// the ModelClass slot.
    /// </summary>
    public IModelClass GetModelClassCalculator(){
        return ModelMemberLogic.Get_ModelClass(this);
    }
    
    public static object GetStaticModelClassCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetModelClassCalculator();
    }
    
    private ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic=new ModelMemberExDomainLogic();
    
    /// <summary>
    /// Goes through ModelMemberPersistentDomainLogic, so the member-info rules for this node type
    /// live there and not in ModelMemberLogic.
    /// </summary>
    public IMemberInfo GetMemberInfoCalculator(){
        return ModelMemberPersistentDomainLogic.Get_MemberInfo(this);
    }
    
    public static object GetStaticMemberInfoCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetMemberInfoCalculator();
    }
    
    /// <summary>
    /// The static twin boxes the Int32 result into object. Example: a computed size of 100 comes
    /// back as a boxed 100 that callers must unbox as Int32.
    /// </summary>
    public Int32 GetSizeCalculator(){
        return ModelMemberLogic.Get_Size(this);
    }
    
    public static object GetStaticSizeCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetSizeCalculator();
    }
    
    public AllowAdd GetAllowAddCalculator(){
        return ModelMemberLogic.Get_AllowAdd(this);
    }
    
    public static object GetStaticAllowAddCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetAllowAddCalculator();
    }
    
    public String GetDataSourceCriteriaPropertyCalculator(){
        return ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
    }
    
    public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetDataSourceCriteriaPropertyCalculator();
    }
    
    /// <summary>
    /// When this Nullable&lt;Boolean&gt; result has no value, boxing in the static twin yields a
    /// null reference, not a boxed false, so receivers of the object must allow null.
    /// </summary>
    public Nullable<Boolean> GetIsVisibleInDetailViewCalculator(){
        return ModelMemberLogic.Get_IsVisibleInDetailView(this);
    }
    
    public static object GetStaticIsVisibleInDetailViewCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetIsVisibleInDetailViewCalculator();
    }
    
    public Nullable<Boolean> GetIsVisibleInLookupListViewCalculator(){
        return ModelMemberLogic.Get_IsVisibleInLookupListView(this);
    }
    
    public static object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetIsVisibleInLookupListViewCalculator();
    }
    
    /// <summary>
    /// Same nullable rule as the other visibility calculators: an empty result reaches static
    /// callers as null.
    /// </summary>
    public Nullable<Boolean> GetIsVisibleInListViewCalculator(){
        return ModelMemberLogic.Get_IsVisibleInListView(this);
    }
    
    public static object GetStaticIsVisibleInListViewCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetIsVisibleInListViewCalculator();
    }
    
    public String GetEditMaskCalculator(){
        return ModelMemberLogic.Get_EditMask(this);
    }
    
    public static object GetStaticEditMaskCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetEditMaskCalculator();
    }
    
    /// <summary>
    /// The enum result is boxed by the static twin, so receivers must unbox it as EditMaskType, not
    /// as its underlying integer.
    /// </summary>
    public EditMaskType GetEditMaskTypeCalculator(){
        return ModelMemberLogic.Get_EditMaskType(this);
    }
    
    public static object GetStaticEditMaskTypeCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetEditMaskTypeCalculator();
    }
    
    public Boolean GetIsPasswordCalculator(){
        return ModelMemberLogic.Get_IsPassword(this);
    }
    
    public static object GetStaticIsPasswordCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetIsPasswordCalculator();
    }
    
    public String GetDisplayFormatCalculator(){
        return ModelMemberLogic.Get_DisplayFormat(this);
    }
    
    public static object GetStaticDisplayFormatCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetDisplayFormatCalculator();
    }
    
    /// <summary>
    /// The one calculator backed by ModelMemberExDomainLogic, matching the class that handles the
    /// IsCalculated setter.
    /// </summary>
    public String GetCaptionCalculator(){
        return ModelMemberExDomainLogic.Get_Caption(this);
    }
    
    public static object GetStaticCaptionCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetCaptionCalculator();
    }
    
    public Int32 GetRowCountCalculator(){
        return ModelMemberLogic.Get_RowCount(this);
    }
    
    public static object GetStaticRowCountCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetRowCountCalculator();
    }
    
    public Boolean GetAllowEditCalculator(){
        return ModelMemberLogic.Get_AllowEdit(this);
    }
    
    public static object GetStaticAllowEditCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetAllowEditCalculator();
    }
    
    public String GetLookupPropertyCalculator(){
        return ModelMemberLogic.Get_LookupProperty(this);
    }
    
    public static object GetStaticLookupPropertyCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetLookupPropertyCalculator();
    }
    
    /// <summary>
    /// Returns the criteria text as ModelMemberLogic produces it, with no parsing here, so an empty
    /// or null string passes through unchanged.
    /// </summary>
    public String GetDataSourceCriteriaCalculator(){
        return ModelMemberLogic.Get_DataSourceCriteria(this);
    }
    
    public static object GetStaticDataSourceCriteriaCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetDataSourceCriteriaCalculator();
    }
    
    public String GetCaptionForTrueCalculator(){
        return ModelMemberLogic.Get_CaptionForTrue(this);
    }
    
    public static object GetStaticCaptionForTrueCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetCaptionForTrueCalculator();
    }
    
    public String GetCaptionForFalseCalculator(){
        return ModelMemberLogic.Get_CaptionForFalse(this);
    }
    
    public static object GetStaticCaptionForFalseCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetCaptionForFalseCalculator();
    }
    
    public LookupEditorMode GetLookupEditorModeCalculator(){
        return ModelMemberLogic.Get_LookupEditorMode(this);
    }
    
    public static object GetStaticLookupEditorModeCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetLookupEditorModeCalculator();
    }
    
    public Boolean GetImmediatePostDataCalculator(){
        return ModelMemberLogic.Get_ImmediatePostData(this);
    }
    
    public static object GetStaticImmediatePostDataCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetImmediatePostDataCalculator();
    }
    
    /// <summary>
    /// The enumerable is returned as is. If the logic yields a lazy sequence, each enumeration by a
    /// caller runs it again.
    /// </summary>
    public IEnumerable<Type> GetPropertyEditorTypesCalculator(){
        return ModelMemberLogic.Get_PropertyEditorTypes(this);
    }
    
    public static object GetStaticPropertyEditorTypesCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetPropertyEditorTypesCalculator();
    }
    
    /// <summary>
    /// Derives one editor type. This class does not check that the result appears in the
    /// PropertyEditorTypes sequence.
    /// </summary>
    public Type GetPropertyEditorTypeCalculator(){
        return ModelMemberLogic.Get_PropertyEditorType(this);
    }
    
    public static object GetStaticPropertyEditorTypeCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetPropertyEditorTypeCalculator();
    }
    
    public Boolean GetAllowClearCalculator(){
        return ModelMemberLogic.Get_AllowClear(this);
    }
    
    public static object GetStaticAllowClearCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetAllowClearCalculator();
    }
    
    private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic=new ModelColumnDetailViewsDomainLogic();
    
    /// <summary>
    /// Calls ModelMemberPivotChartVisibilityLogic, so the analysis visibility rule lives outside
    /// ModelMemberLogic.
    /// </summary>
    public bool GetIsVisibleInAnalysisCalculator(){
        return ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
    }
    
    public static object GetStaticIsVisibleInAnalysisCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetIsVisibleInAnalysisCalculator();
    }
    
    /// <summary>
    /// Returns a nullable Int32 from ModelMemberLogic.Get_Index. When it has no value, the static
    /// twin below passes it on as a null reference.
    /// </summary>
    public Nullable<Int32> GetIndexCalculator(){
        return ModelMemberLogic.Get_Index(this);
    }
    
    /// <summary>
    /// Follows the same cast-and-forward pattern as every other static calculator, with the same
    /// exceptions for a null node or a node of another class.
    /// </summary>
    public static object GetStaticIndexCalculator(ModelNode node){
        return ((ModelMemberPersistent)(node)).GetIndexCalculator();
    }
}
