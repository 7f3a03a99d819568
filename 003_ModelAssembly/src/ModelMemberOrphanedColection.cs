/*
 * A model node that holds every setting of a model member for a runtime collection: the criteria
 * and element class, the member type and calculated expression, view-item, lookup, image and
 * format options, tooltip text, and pivot-analysis and password-score settings. Every getter reads
 * through the base ModelNode GetValue and every setter writes through SetValue, keyed by a string,
 * except the IsCalculated setter, which hands its value to
 * ModelMemberExDomainLogic.Set_IsCalculated. Derived values come in pairs of methods: an instance
 * Get...Calculator passes this node to a static domain-logic helper, and a static
 * GetStatic...Calculator takes a plain ModelNode, casts it to this type and calls the instance
 * method. Nodes are built through the constructor or the static
 * ModelMemberOrphanedColection_CreateNode factory, and both only pass the node info and id to the
 * base.
 */
using Vallera.Persistent.Base.General.Model;
using Vallera.Persistent.Base.RuntimeMembers.Model;
using Vallera.Persistent.Base.RuntimeMembers.Model.Collections;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using Vallera.ExpressApp.Validation.Controllers;
using Vallera.Utils.Helpers;
using DevExpress.XtraPivotGrid;
using Vallera.ExpressApp.PivotChart.AnalysisControlVisibility;
using Vallera.ExpressApp.PivotChart.InPlaceEdit;
using DevExpress.Utils;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// One public property satisfies every listed interface that declares a member with the same name
/// and type. Those interfaces therefore all see the same stored value, and changing such a
/// property's type or name affects all of them at once.
/// </summary>
public class ModelMemberOrphanedColection : DevExpress.ExpressApp.Model.Core.ModelNode,
    Vallera.Persistent.Base.RuntimeMembers.Model.Collections.IModelMemberOrphanedColection,
    Vallera.Persistent.Base.RuntimeMembers.Model.Collections.IModelMemberColection,
    Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberNonPersistent,
    Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberEx,
    DevExpress.ExpressApp.PivotChart.IModelMemberPivotChartVisibility,
    Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated,
    Vallera.ExpressApp.PivotChart.AnalysisControlVisibility.IModelMemberAnalysisControlVisibility,
    Vallera.ExpressApp.Validation.Controllers.IModelMemberPasswordScore,
    DevExpress.ExpressApp.Model.IModelMember,
    DevExpress.ExpressApp.Model.IModelCommonMemberViewItem,
    DevExpress.ExpressApp.Model.IModelToolTip,
    Vallera.ExpressApp.PivotChart.IModelMemberAnalysisDisplayDateTime,
    Vallera.ExpressApp.PivotChart.InPlaceEdit.IModelMemberPivotGridInPlaceEdit,
    DevExpress.ExpressApp.Model.IModelToolTipOptions,
    DevExpress.ExpressApp.Model.IModelNode {

    private Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberOrphanedColectionDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_Collections_ModelMemberOrphanedColectionDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberOrphanedColectionDomainLogic();
    private Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberCollectionDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_Collections_ModelMemberCollectionDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberCollectionDomainLogic();
    private Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic();
    private Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic();

        /// <summary>
        /// The node keeps no state of its own beyond the base ModelNode. All values live in the
        /// base store, addressed by the string keys used in the accessors below.
        /// </summary>
        public ModelMemberOrphanedColection(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        /// <summary>
        /// This factory has the shape of a node-creation callback. Each call returns a new node
        /// built from the same two arguments as the constructor, and it neither caches nor reuses
        /// instances.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelMemberOrphanedColection_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMemberOrphanedColection(nodeInfo, nodeId);
        }
        /// <summary>
        /// The Editor attribute names the criteria editor and its base class as strings, so this
        /// file needs no compile-time reference to the WinForms model-editor assembly. The category
        /// groups this setting with the other eVallera.RuntimeMembers entries in a property grid.
        /// </summary>
        [Category("eVallera.RuntimeMembers")][Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string Criteria {
            // The string key, not the C# property name, identifies the stored value. Renaming the
            // property without the key, or the key without the property, makes the accessor read
            // and write a different slot. The same rule holds for every accessor in this class.
            get { return GetValue<string>("Criteria"); }
            set { SetValue<string>("Criteria", value); }
        }
        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after this one
        /// changes. Values computed from the node, such as the calculators below, are then shown
        /// fresh instead of stale.
        /// </summary>
        [Category("eVallera.RuntimeMembers"), RefreshProperties(RefreshProperties.All)]
        public DevExpress.ExpressApp.Model.IModelClass CollectionType {
            get { return GetValue<DevExpress.ExpressApp.Model.IModelClass>("CollectionType"); }
            set { SetValue<DevExpress.ExpressApp.Model.IModelClass>("CollectionType", value); }
        }
        /// <summary>
        /// There is no setter, so callers cannot replace the list through this property.
        /// GetCollectionTypesCalculator below computes it from this node.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass> CollectionTypes { get { return GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass>>("CollectionTypes"); } }

        /// <summary>
        /// The list comes from ModelMemberCollectionDomainLogic, the same helper that computes
        /// Type. MemberInfo uses the orphaned-collection helper instead.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass> GetCollectionTypesCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberCollectionDomainLogic.Get_CollectionTypes(this);
        }
        /// <summary>
        /// The static form accepts a plain ModelNode so it fits a callback signature that knows
        /// nothing of this class. The direct cast throws InvalidCastException for any node of
        /// another type. A null node throws NullReferenceException when the instance method is
        /// called. Every GetStatic...Calculator in this class follows this same pattern.
        /// </summary>
        public static object GetStaticCollectionTypesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetCollectionTypesCalculator();
        }
        /// <summary>
        /// The converter turns the text kept in the model into a Type and back. It is named by an
        /// assembly-qualified string, so it is resolved from that name and version when a designer
        /// or serializer asks for it.
        /// </summary>
        [TypeConverter("Vallera.Persistent.Base.RuntimeMembers.Model.ValleraStringToTypeConverterExtended, Vallera.Persistent.Base" +
    ", Version=13.2.9.7" +
    ", Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
        [Description("Specifies the current property type."), Category("eVallera.RuntimeMembers")]
        public Type Type { get { return GetValue<Type>("Type"); } set { SetValue<Type>("Type", value); } }
        /// <summary>
        /// Computes the member's Type from this node through
        /// ModelMemberCollectionDomainLogic.Get_Type. The setter above can still write an explicit
        /// value under the same Type key.
        /// </summary>
        public Type GetTypeCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberCollectionDomainLogic.Get_Type(this);
        }
        public static object GetStaticTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetTypeCalculator();
        }
        /// <summary>
        /// Tag is stored as a plain object, so anything can be put there and readers must cast it
        /// themselves. IsCustom is a plain flag with no calculator in this class.
        /// </summary>
        public bool IsCustom { get { return GetValue<bool>("IsCustom"); } set { SetValue<bool>("IsCustom", value); } }
        public object Tag {
            get { return GetValue<object>("Tag"); }
            set { SetValue<object>("Tag", value); }
        }
    
        /// <summary>
        /// The value has three states: true, false and null. Null is distinct from false, so code
        /// that needs a yes/no answer must decide how to treat null, for example by testing ==
        /// true.
        /// </summary>
        public bool? CreatedAtDesignTime {
            get {
                return GetValue<bool?>("CreatedAtDesignTime");
            }
            set {
                SetValue<bool?>("CreatedAtDesignTime", value);
            }
        }

        /// <summary>
        /// Expression is kept as raw text and paired with IsCalculated below. This class neither
        /// parses nor checks it; the editor named in the attribute only helps to type it in a
        /// designer.
        /// </summary>
        [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2" +
    ", Version=13.2.5.0" +
    ", Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing"+ ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string Expression {
            get { return GetValue<string>("Expression"); }
            set { SetValue<string>("Expression", value); }
        }

        /// <summary>
        /// DefaultValue is System.ComponentModel designer metadata. It drives reset and non-default
        /// highlighting in a property grid, but it does not itself store false on the node.
        /// </summary>
        [DefaultValue(false)]
        public bool IsCalculated {
            get {
                return GetValue<bool>("IsCalculated");
            }
            set {
                // The setter bypasses SetValue. Storing the flag, and anything else done on a
                // change, is left to Set_IsCalculated, while the getter reads only the
                // IsCalculated key. If that helper does not write the key, the getter will not see
                // the new value.
                Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Set_IsCalculated(this, value);
            }
        }

        /// <summary>
        /// ModelClass is read-only here. It is computed by the stock DevExpress
        /// ModelMemberLogic.Get_ModelClass through the calculator pair below.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelClass ModelClass {
            get {
                return GetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass");
            }
        }
        public DevExpress.ExpressApp.Model.IModelClass GetModelClassCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ModelClass(this);
        }
        public static object GetStaticModelClassCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetModelClassCalculator();
        }

        /// <summary>
        /// This is an XAF IMemberInfo for the member, read-only here. Its calculator is the only
        /// one in this class that uses ModelMemberOrphanedColectionDomainLogic, so member lookup
        /// follows the orphaned-collection rule rather than the stock one.
        /// </summary>
        public DevExpress.ExpressApp.DC.IMemberInfo MemberInfo {
            get {
                return GetValue<DevExpress.ExpressApp.DC.IMemberInfo>("MemberInfo");
            }
        }
        public DevExpress.ExpressApp.DC.IMemberInfo GetMemberInfoCalculator()
        {
        return Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberOrphanedColectionDomainLogic.Get_MemberInfo(this);
            }
        public static object GetStaticMemberInfoCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetMemberInfoCalculator();
        }
        /// <summary>
        /// Category values such as Data, Layout, Behavior, Format and Appearance only group
        /// properties in a property grid. They do not change how a value is stored or computed.
        /// </summary>
        [Category("Data")]
        public string Name {
            get {
                return GetValue<string>("Name");
            }
            set {
                SetValue<string>("Name", value);
            }
        }
        /// <summary>
        /// Size has both a setter and a calculator. The setter writes under the Size key and
        /// ModelMemberLogic.Get_Size computes the derived value.
        /// </summary>
        [Category("Layout")]
        public int Size {
            get {
                return GetValue<int>("Size");
            }
            set {
                SetValue<int>("Size", value);
            }
        }
        /// <summary>
        /// From here to the end of the class, every calculator forwards to the stock
        /// ModelMemberLogic. The only exceptions are Caption, which uses ModelMemberExDomainLogic,
        /// and IsVisibleInAnalysis, which uses ModelMemberPivotChartVisibilityLogic.
        /// </summary>
        public int GetSizeCalculator()
        {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Size(this);
            }
        public static object GetStaticSizeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetSizeCalculator();
        }
        /// <summary>
        /// AllowAdd has no setter. Its value can only come from the node store or from the
        /// calculator below, not from assignment through this property.
        /// </summary>
        [Category("Behavior")]
        public DevExpress.ExpressApp.Model.AllowAdd AllowAdd {
            get { return GetValue<DevExpress.ExpressApp.Model.AllowAdd>("AllowAdd"); }
        }
        public DevExpress.ExpressApp.Model.AllowAdd GetAllowAddCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowAdd(this);
            }
        public static object GetStaticAllowAddCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetAllowAddCalculator();
        }
        /// <summary>
        /// Nothing in this class computes DataSourceProperty; it holds only what is set.
        /// DataSourceCriteriaProperty just below, by contrast, has its own calculator.
        /// </summary>
        [Category("Data")]
        public string DataSourceProperty {
            get { return GetValue<string>("DataSourceProperty"); }
            set { SetValue<string>("DataSourceProperty", value); }
        }
        [Category("Data")]
        public string DataSourceCriteriaProperty {
            get { return GetValue<string>("DataSourceCriteriaProperty"); }
            set { SetValue<string>("DataSourceCriteriaProperty", value); }
        }
        public string GetDataSourceCriteriaPropertyCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
            }
        public static object GetStaticDataSourceCriteriaPropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetDataSourceCriteriaPropertyCalculator();
        }
        /// <summary>
        /// The property is read-only and nullable, so a reader can get null as well as true or
        /// false. DefaultValue(true) is designer metadata only and does not replace a null.
        /// </summary>
        [Category("Behavior"), DefaultValue(true)]
        public bool? IsVisibleInDetailView { get { return GetValue<bool?>("IsVisibleInDetailView"); } }
        public System.Nullable<bool> GetIsVisibleInDetailViewCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInDetailView(this);
            }
        public static object GetStaticIsVisibleInDetailViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetIsVisibleInDetailViewCalculator();
        }
        /// <summary>
        /// This one follows the same pattern as the detail-view flag above, with designer default
        /// false. It is computed by ModelMemberLogic.Get_IsVisibleInLookupListView.
        /// </summary>
        [Category("Behavior"), DefaultValue(false)]
        public bool? IsVisibleInLookupListView { get { return GetValue<bool?>("IsVisibleInLookupListView"); } }
        public System.Nullable<bool> GetIsVisibleInLookupListViewCalculator()
        {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInLookupListView(this);
            }
        public static object GetStaticIsVisibleInLookupListViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetIsVisibleInLookupListViewCalculator();
        }
        /// <summary>
        /// The list-view flag is read-only and nullable, and it carries no DefaultValue, so a
        /// property grid shows no default for it.
        /// </summary>
        [Category("Behavior")]
        public bool? IsVisibleInListView { get { return GetValue<bool?>("IsVisibleInListView"); } }
        public System.Nullable<bool> GetIsVisibleInListViewCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInListView(this);
            }
        public static object GetStaticIsVisibleInListViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetIsVisibleInListViewCalculator();
        }
        /// <summary>
        /// The list-view and detail-view image editor modes are stored under separate keys, so one
        /// can differ from the other. Both name DropDownPictureEdit only as designer default
        /// metadata.
        /// </summary>
        [Category("Behavior"), DefaultValue(DevExpress.Persistent.Base.ImageEditorMode.DropDownPictureEdit)]
        public DevExpress.Persistent.Base.ImageEditorMode ListViewImageEditorMode {
            get { return GetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode"); }
            set { SetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode", value); }
        }
        [Category("Behavior"), DefaultValue(DevExpress.Persistent.Base.ImageEditorMode.DropDownPictureEdit)]
        public DevExpress.Persistent.Base.ImageEditorMode DetailViewImageEditorMode {
            get { return GetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode"); }
            set { SetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode", value); }
        }
        /// <summary>
        /// The image editor sizes are plain ints with no calculators. This class puts no range
        /// checks on them, so zero or negative numbers are stored as given.
        /// </summary>
        [Category("Layout")]
        public int ListViewImageEditorCustomHeight {
            get { return GetValue<int>("ListViewImageEditorCustomHeight"); }
            set { SetValue<int>("ListViewImageEditorCustomHeight", value); }
        }
        [Category("Layout")]
        public int DetailViewImageEditorFixedHeight {
            get { return GetValue<int>("DetailViewImageEditorFixedHeight"); }
            set { SetValue<int>("DetailViewImageEditorFixedHeight", value); }
        }
        [Category("Layout")]
        public int DetailViewImageEditorFixedWidth {
            get { return GetValue<int>("DetailViewImageEditorFixedWidth"); }
            set { SetValue<int>("DetailViewImageEditorFixedWidth", value); }
        }
        /// <summary>
        /// GroupInterval has no calculator here. It is stored separately from PivotGroupInterval
        /// further down, so setting one leaves the other unchanged.
        /// </summary>
        [Category("Behavior")]
        public DevExpress.ExpressApp.Model.GroupInterval GroupInterval {
            get {
                return GetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval");
            }
            set {
                SetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval", value);
            }
        }
        /// <summary>
        /// EditMask is marked Localizable, so it can vary per culture. Its editor is again named by
        /// strings and is only resolved by a designer.
        /// </summary>
        [Category("Format"),EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2" +
    ", Version=13.2.9.0" +
    ", Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing"+ ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Localizable(true)]
        public string EditMask {
            get { return GetValue<string>("EditMask"); }
            set { SetValue<string>("EditMask", value);  }
        }
        /// <summary>
        /// The calculator computes the mask through ModelMemberLogic.Get_EditMask. It is paired
        /// with EditMaskType below, which decides how the mask text is read.
        /// </summary>
        public string GetEditMaskCalculator()
        {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMask(this);
            }
        public static object GetStaticEditMaskCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetEditMaskCalculator();
        }
        [Category("Format")]
        public DevExpress.ExpressApp.Editors.EditMaskType EditMaskType {
            get { return GetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType"); }
            set { SetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType", value); }
        }

        /// <summary>
        /// The mask type is computed by ModelMemberLogic.Get_EditMaskType. The setter above can
        /// store an explicit type under the EditMaskType key.
        /// </summary>
        public DevExpress.ExpressApp.Editors.EditMaskType GetEditMaskTypeCalculator()
        {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMaskType(this);
            }
        public static object GetStaticEditMaskTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetEditMaskTypeCalculator();
        }
        /// <summary>
        /// IsPassword is a plain stored flag with a stock calculator. The separate PasswordScore
        /// setting further down is kept under its own key.
        /// </summary>
        [Category("Behavior")]
        public bool IsPassword {
            get { return GetValue<bool>("IsPassword"); }
            set { SetValue<bool>("IsPassword", value); }
        }
        public bool GetIsPasswordCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsPassword(this);
            }
        public static object GetStaticIsPasswordCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetIsPasswordCalculator();
        }

        /// <summary>
        /// DisplayFormat is localizable text kept as given. This class performs no format
        /// validation on it.
        /// </summary>
        [Category("Format"), Localizable(true)]
        public string DisplayFormat {
            get { return GetValue<string>("DisplayFormat"); }
            set { SetValue<string>("DisplayFormat", value); }
        }
        public string GetDisplayFormatCalculator()
        {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DisplayFormat(this);
            }
        public static object GetStaticDisplayFormatCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetDisplayFormatCalculator();
        }
        /// <summary>
        /// Caption is localizable. Its calculator, unlike the others nearby, goes through
        /// ModelMemberExDomainLogic.
        /// </summary>
        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue<string>("Caption", value); }
        }
        public string GetCaptionCalculator()
        {
            // Caption uses the runtime-member helper instead of ModelMemberLogic, so captions for
            // these members follow the eVallera rule, not the stock one.
            return Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Get_Caption(this);
            }
        public static object GetStaticCaptionCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetCaptionCalculator();
        }
        /// <summary>
        /// RowCount is an int with a stock calculator. This class does not check its range.
        /// </summary>
        [Category("Layout")]
        public int RowCount {
            get { return GetValue<int>("RowCount"); }
            set { SetValue<int>("RowCount", value); }
        }
        public int GetRowCountCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_RowCount(this);
            }
        public static object GetStaticRowCountCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetRowCountCalculator();
        }
        /// <summary>
        /// AllowEdit is stored under its own key and computed by ModelMemberLogic.Get_AllowEdit.
        /// </summary>
        [Category("Behavior")]
        public bool AllowEdit {
            get { return GetValue<bool>("AllowEdit"); }
            set { SetValue<bool>("AllowEdit", value); }
        }
        public bool GetAllowEditCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowEdit(this);
            }
        public static object GetStaticAllowEditCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetAllowEditCalculator();
        }

        /// <summary>
        /// LookupProperty is a property name held as text. This class does not check that it names
        /// a real member.
        /// </summary>
        [Category("Data")]
        public string LookupProperty {
            get { return GetValue<string>("LookupProperty"); }
            set { SetValue<string>("LookupProperty", value); }
        }
        public string GetLookupPropertyCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupProperty(this);
            }
        public static object GetStaticLookupPropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetLookupPropertyCalculator();
        }
        /// <summary>
        /// The null-mode enum and the criteria text below are stored independently. Nothing in this
        /// class links one to the other or parses the criteria.
        /// </summary>
        [Category("Data")]
        public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
            get { return GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode"); }
            set { SetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode",value); }
        }
        [Category("Data")]
        [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2" +
    ", Version=13.2.9.0" +
    ", Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing"+ ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string DataSourcePropertyIsNullCriteria {
            get { return GetValue<string>("DataSourcePropertyIsNullCriteria"); }
            set { SetValue<string>("DataSourcePropertyIsNullCriteria", value); }
        }
        /// <summary>
        /// DataSourceCriteria uses the same criteria editor as the settings above. Its calculator
        /// is ModelMemberLogic.Get_DataSourceCriteria.
        /// </summary>
        [Category("Data")]
        [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2" +
    ", Version=13.2.9.0" +
    ", Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing"+ ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string DataSourceCriteria {
            get { return GetValue<string>("DataSourceCriteria"); }
            set { SetValue<string>("DataSourceCriteria",value); }
        }
        public string GetDataSourceCriteriaCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteria(this);
            }
        public static object GetStaticDataSourceCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetDataSourceCriteriaCalculator();
        }
        /// <summary>
        /// The true and false captions are localizable strings. Each has its own stock calculator.
        /// </summary>
        [Category("Appearance"), Localizable(true)]
        public string CaptionForTrue {
            get { return GetValue<string>("CaptionForTrue"); }
            set { SetValue<string>("CaptionForTrue",value); }
        }
        public string GetCaptionForTrueCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForTrue(this);
            }
        public static object GetStaticCaptionForTrueCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetCaptionForTrueCalculator();
        }
        [Category("Appearance"), Localizable(true)]
        public string CaptionForFalse {
            get { return GetValue<string>("CaptionForFalse"); }
            set { SetValue<string>("CaptionForFalse", value); }
        }
        public string GetCaptionForFalseCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForFalse(this);
            }
        public static object GetStaticCaptionForFalseCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetCaptionForFalseCalculator();
        }
        /// <summary>
        /// The image names for true and false have no calculators. They hold only what is set, and
        /// the gallery editor is named by strings.
        /// </summary>
        [Category("Appearance")]
        [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2" +
    ", Version=13.2.9.0" +
    ", Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing"+ ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ImageForTrue {
            get { return GetValue<string>("ImageForTrue"); }
            set { SetValue<string>("ImageForTrue", value); }
        }

        [Category("Appearance")]
        [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2" +
    ", Version=13.2.9.0" +
    ", Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing"+ ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ImageForFalse {
            get { return GetValue<string>("ImageForFalse"); }
            set { SetValue<string>("ImageForFalse", value); }
        }
        /// <summary>
        /// ImageSizeMode names Zoom only as designer default metadata.
        /// </summary>
        [Category("Behavior"), DefaultValue(DevExpress.Persistent.Base.ImageSizeMode.Zoom)]
        public DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode {
            get { return GetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode"); }
            set { SetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode", value); }
        }
        /// <summary>
        /// PredefinedValues is a single localizable string. This class does not split or parse it.
        /// </summary>
        [Category("Data")]
        [Localizable(true)]
        public string PredefinedValues {
            get { return GetValue<string>("PredefinedValues"); }
            set { SetValue<string>("PredefinedValues", value); }
        }
        /// <summary>
        /// LookupEditorMode is computed by ModelMemberLogic.Get_LookupEditorMode. The setter can
        /// store an explicit mode under the same key.
        /// </summary>
        [Category("Behavior")]
        public DevExpress.Persistent.Base.LookupEditorMode LookupEditorMode {
            get {
                return GetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode");
            }
            set {
                SetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode", value);
            }
        }
        public DevExpress.Persistent.Base.LookupEditorMode GetLookupEditorModeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupEditorMode(this);
        }
        public static object GetStaticLookupEditorModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetLookupEditorModeCalculator();
        }

        /// <summary>
        /// ImmediatePostData is a plain flag with a stock calculator.
        /// </summary>
        [Category("Behavior")]
        public bool ImmediatePostData {
            get { return GetValue<bool>("ImmediatePostData"); }
            set { SetValue<bool>("ImmediatePostData", value); }
        }
        public bool GetImmediatePostDataCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ImmediatePostData(this);
            }
        public static object GetStaticImmediatePostDataCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetImmediatePostDataCalculator();
        }

        /// <summary>
        /// The candidate editor types are read-only and returned as IEnumerable&lt;Type&gt;.
        /// Callers that enumerate the sequence more than once should copy it first.
        /// </summary>
        public IEnumerable<Type> PropertyEditorTypes {
            get { return GetValue<IEnumerable<Type>>("PropertyEditorTypes"); }
        }
        /// <summary>
        /// Changing the editor type refreshes every property in a property grid. The type itself is
        /// converted from text by the DevExpress StringToTypeConverterBase named in the attribute.
        /// </summary>
        [Category("Appearance")]
        [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [RefreshProperties(RefreshProperties.All)]
        public Type PropertyEditorType
        {
            get { return GetValue<Type>("PropertyEditorType"); }
            set { SetValue<Type>("PropertyEditorType", value); }
        }

        public IEnumerable<Type> GetPropertyEditorTypesCalculator(){
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_PropertyEditorTypes(this);    
        }

        public static object GetStaticPropertyEditorTypesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetPropertyEditorTypesCalculator();
        }

        /// <summary>
        /// The chosen editor type comes from ModelMemberLogic.Get_PropertyEditorType. It is a
        /// separate call from the candidate list above.
        /// </summary>
        public Type GetPropertyEditorTypeCalculator(){
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_PropertyEditorType(this);    
        }

        public static object GetStaticPropertyEditorTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetPropertyEditorTypeCalculator();
        }

        /// <summary>
        /// AllowClear is a stored flag with a stock calculator.
        /// </summary>
        [Category("Behavior")]
        public bool AllowClear {
            get { return GetValue<bool>("AllowClear"); }
            set { SetValue<bool>("AllowClear", value); }
        }

        public bool GetAllowClearCalculator(){
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowClear(this);    
        }

        public static object GetStaticAllowClearCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetAllowClearCalculator();
        }

        /// <summary>
        /// The tooltip uses a multiline text editor in a designer. DefaultValue("") is metadata
        /// only.
        /// </summary>
        [Localizable(true), DefaultValue("")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ToolTip {
            get { return GetValue<string>("ToolTip"); }
            set { SetValue<string>("ToolTip", value); }
        }
        
        /// <summary>
        /// The analysis-visibility flag is the one calculator here that comes from the pivot-chart
        /// library. It uses ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis.
        /// </summary>
        [Category("Behavior")]
        public bool IsVisibleInAnalysis {
            get { return GetValue<bool>("IsVisibleInAnalysis"); }
            set { SetValue<bool>("IsVisibleInAnalysis", value); }
        }
        public bool GetIsVisibleInAnalysisCalculator()
        {
            return DevExpress.ExpressApp.PivotChart.ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
            }
        public static object GetStaticIsVisibleInAnalysisCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetIsVisibleInAnalysisCalculator();
        }

        /// <summary>
        /// The position is computed by ModelMemberLogic.Get_Index as a nullable int. Null is a
        /// valid result, so callers must handle it.
        /// </summary>
        public int? GetIndexCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Index(this);
        }
        public static object GetStaticIndexCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOrphanedColection)node).GetIndexCalculator();
        }

        
        /// <summary>
        /// DataStoreForeignKeyCreated is a plain stored flag. It has no calculator and no designer
        /// attributes.
        /// </summary>
        public bool DataStoreForeignKeyCreated { get { return GetValue<bool>("DataStoreForeignKeyCreated"); } set { SetValue<bool>("DataStoreForeignKeyCreated", value); } }

        /// <summary>
        /// AnalysisControlVisibility is stored as given under its own key, with no calculator.
        /// </summary>
        [Category("eVallera.PivotChart")]
        [Description("Controls the visibility of Analysis control")]
        public AnalysisControlVisibility AnalysisControlVisibility {
            get { return GetValue<AnalysisControlVisibility>("AnalysisControlVisibility"); }
            set { SetValue<AnalysisControlVisibility>("AnalysisControlVisibility", value); }
        }

        /// <summary>
        /// The score is nullable, so null is a separate state from every PasswordScore value and
        /// means no score is stored on this node.
        /// </summary>
        [Category("eVallera")][Description("If bigger is considered valid")]
        public PasswordScore? PasswordScore {
            get { return GetValue<PasswordScore?>("PasswordScore"); }
            set { SetValue<PasswordScore?>("PasswordScore",value);  }
        }

        /// <summary>
        /// PivotGroupInterval is a pivot-grid setting stored apart from the general GroupInterval
        /// above.
        /// </summary>
        [Category("eVallera.PivotChart")]
        public PivotGroupInterval PivotGroupInterval {
            get { return GetValue<PivotGroupInterval>("PivotGroupInterval"); }
            set { SetValue<PivotGroupInterval>("PivotGroupInterval", value); }
        }

        /// <summary>
        /// InPlaceEdit is a plain stored flag for the pivot-chart settings.
        /// </summary>
        [Category("eVallera.PivotChart")]
        public bool InPlaceEdit {
            get { return GetValue<bool>("InPlaceEdit"); }
            set { SetValue<bool>("InPlaceEdit", value); }
        }

        /// <summary>
        /// The tooltip title is localizable and stored apart from the tooltip text, so either can
        /// be set without the other.
        /// </summary>
        [DefaultValue("")]
        [Localizable(true)]
        public string ToolTipTitle {
            get { return GetValue<string>("ToolTipTitle"); }
            set { SetValue<string>("ToolTipTitle", value); }
        }

        /// <summary>
        /// ToolTipIconType names None only as designer default metadata. The value itself is stored
        /// under the ToolTipIconType key.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(ToolTipIconType.None)]
        public ToolTipIconType ToolTipIconType {
            get { return GetValue<ToolTipIconType>("ToolTipIconType"); }
            set { SetValue<ToolTipIconType>("ToolTipIconType", value); }
        }

}
