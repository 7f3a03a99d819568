/*
 * Defines application model nodes that hold pivot grid options, a list of pivot rules, and a
 * tooltip rule for pivot fields. Scalar settings are read and written through the base node's
 * GetValue and SetValue, keyed by a string equal to the property name. Nested option groups are
 * fetched through the base indexer by child name and cast to their interfaces. Each class pairs a
 * constructor that only forwards to the base with a static factory of the same signature. The
 * tooltip rule also exposes a list of controller types, computed by a separate domain logic class.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Controls;
using Vallera.ExpressApp.PivotGrid.Win;
using Vallera.ExpressApp.PivotGrid.Win.Model;
using Vallera.ExpressApp.PivotGrid.Win.NetIncome;
using Vallera.Persistent.Base.General.Model.Options;
using Vallera.Persistent.Base.ModelAdapter;



/// <summary>
/// Model node for a pivot grid view. It implements several model interfaces at once, so one node
/// carries general settings, rules, selection, net income and top object children as well as
/// control-level options. None of its members hold data in fields: every value lives in the base
/// node and is reached by key, so the key strings must keep matching the interface member names.
/// </summary>
public class ModelOptionsPivotGrid : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControl, IModelPivotNetIncome, IModelPivotTopObject, IModelOptionsPivotGrid, IModelOptionsColumnView, IModelModelAdapter, IModelNodeEnabled {
    /// <summary>
    /// Returns the child node named "General", cast to its interface. The cast throws
    /// InvalidCastException if that child is of another type, and a null child passes through the
    /// cast as null.
    /// </summary>
    public IModelPivotGridGeneral General {
        get {
            return (IModelPivotGridGeneral)base["General"];
        }
    }
    /// <summary>
    /// The rule collection child, backed by a ModelPivotRules list node.
    /// </summary>
    public IModelPivotRules Rules {
        get {
            return (IModelPivotRules)base["Rules"];
        }
    }
    public IModelPivotGridSelection Selection {
        get {
            return (IModelPivotGridSelection)base["Selection"];
        }
    }
    /// <summary>
    /// Activation flag declared with DefaultValue(true) in the Activation category. Unlike most
    /// settings below it is a plain bool, so the getter cannot report "not set" apart from false.
    /// </summary>
    [DefaultValue(true), Category("Activation")]
    public bool NodeEnabled {
        get {
            return GetValue<bool>("NodeEnabled");
        }
        set {
            SetValue("NodeEnabled", value);
        }
    }
    /// <summary>
    /// Nullable so the node can hold no value at all, which stays distinct from an explicit false.
    /// The same holds for every bool?, enum? and int? property in this class.
    /// </summary>
    [Description("Gets or sets whether the control is painted grayed out, when in the disabled state."), Category("Appearance")]
    public bool? UseDisabledStatePainter {
        get {
            return GetValue<bool?>("UseDisabledStatePainter");
        }
        set {
            SetValue("UseDisabledStatePainter", value);
        }
    }
    /// <summary>
    /// The Editor attribute names its editor and base types by assembly-qualified strings. The
    /// design-time assembly is therefore resolved by name rather than referenced at compile time.
    /// Localizable marks the value as one that may differ per culture.
    /// </summary>
    [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Category("Data"), Localizable(true), Description("Gets or sets the data source member which supplies data to the control.")]
    public string DataMember {
        get {
            return GetValue<string>("DataMember");
        }
        set {
            SetValue("DataMember", value);
        }
    }
    /// <summary>
    /// Connection string for an OLAP cube, kept as a localizable string. Like DataMember, it is
    /// stored verbatim under its key with no checks in this node.
    /// </summary>
    [Editor("DevExpress.XtraPivotGrid.Design.OLAPConnectionEditor, DevExpress.XtraPivotGrid.v13.2", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Localizable(true), Category("Data"), Description("Specifies a connection string to a cube in an MS Analysis Services database.")]
    public string OLAPConnectionString {
        get {
            return GetValue<string>("OLAPConnectionString");
        }
        set {
            SetValue("OLAPConnectionString", value);
        }
    }
    /// <summary>
    /// The property shares its name with its enum type, and a nullable wrapper lets the node leave
    /// the provider unchosen.
    /// </summary>
    [Description("Gets or sets which data provider should be used to bind to an OLAP cube."), Category("Data")]
    public OLAPDataProvider? OLAPDataProvider {
        get {
            return GetValue<OLAPDataProvider?>("OLAPDataProvider");
        }
        set {
            SetValue("OLAPDataProvider", value);
        }
    }
    /// <summary>
    /// Border style from the editors' BorderStyles enum, nullable so an unset value stays null.
    /// </summary>
    [Category("Appearance"), Description("Gets or sets the border style for the PivotGridControl.")]
    public BorderStyles? BorderStyle {
        get {
            return GetValue<BorderStyles?>("BorderStyle");
        }
        set {
            SetValue("BorderStyle", value);
        }
    }
    /// <summary>
    /// Appearance settings live in a child node rather than in scalar values, so they are edited as
    /// a nested group. The long interface names follow one pattern, so each child group has its own
    /// interface.
    /// </summary>
    [Category("Appearance"), Description("Provides access to the properties that control the appearance of the PivotGridControl's elements.")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances Appearance {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances)base["Appearance"];
        }
    }
    [Category("Appearance"), Description("Provides access to the properties that specify the appearances of the PivotGridControl's elements when the PivotGridControl is printed.")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint AppearancePrint {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint)base["AppearancePrint"];
        }
    }
    /// <summary>
    /// Each Options* property below reads one nested option group by its child name. A child added
    /// under a new name needs a getter whose string matches that name exactly.
    /// </summary>
    [Category("Options"), Description("Provides access to the control's behavior options. ")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior OptionsBehavior {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior)base["OptionsBehavior"];
        }
    }
    [Category("Options"), Description("Contains settings that specify the appearance and behavior of filter dropdown windows..")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup OptionsFilterPopup {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup)base["OptionsFilterPopup"];
        }
    }
    [Description("Provides access to the PivotGridControl's customization options. "), Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx OptionsCustomization {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx)base["OptionsCustomization"];
        }
    }
    [Description("Provides access to the options which control the presentation of the data fields in the PivotGrid. "), Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField OptionsDataField {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField)base["OptionsDataField"];
        }
    }
    [Description("Provides access to the PivotGridControl's data specific options."), Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData OptionsData {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData)base["OptionsData"];
        }
    }
    [Description("Provides access to the options controlling the display of the PivotGrid control's data in a chart control."), Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource OptionsChartDataSource {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource)base["OptionsChartDataSource"];
        }
    }
    [Description("Provides options that control how the PivotGridControl layout is stored to/restored from a storage (a stream, XML file or system registry). "), Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout OptionsLayout {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout)base["OptionsLayout"];
        }
    }
    [Category("Options"), Description("Provides access to the PivotGridControl's hint options.")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint OptionsHint {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint)base["OptionsHint"];
        }
    }
    [Category("Options"), Description("Provides access to the PivotGridControl's menu options.")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu OptionsMenu {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu)base["OptionsMenu"];
        }
    }
    [Description("Provides access to the PivotGridControl's selection options."), Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection OptionsSelection {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection)base["OptionsSelection"];
        }
    }
    [Description("Provides access to the PivotGridControl's print options. "), Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint OptionsPrint {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint)base["OptionsPrint"];
        }
    }
    [Description("Provides access to the PivotGridControl's display options."), Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView OptionsView {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView)base["OptionsView"];
        }
    }
    [Category("Options"), Description("Provides access to the PivotGridControl's OLAP mode specific options. ")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP OptionsOLAP {
        get {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP)base["OptionsOLAP"];
        }
    }
    /// <summary>
    /// The accessibility strings are stored as given, and an empty or null value is kept as is.
    /// </summary>
    [Localizable(true), Description("The description that will be reported to accessibility clients.")]
    public string AccessibleDescription {
        get {
            return GetValue<string>("AccessibleDescription");
        }
        set {
            SetValue("AccessibleDescription", value);
        }
    }
    [Localizable(true), Description("The name that will be reported to accessibility clients.")]
    public string AccessibleName {
        get {
            return GetValue<string>("AccessibleName");
        }
        set {
            SetValue("AccessibleName", value);
        }
    }
    /// <summary>
    /// Nullable AccessibleRole, so the node can record that no role has been chosen.
    /// </summary>
    [Description("The role that will be reported to accessibility clients.")]
    public AccessibleRole? AccessibleRole {
        get {
            return GetValue<AccessibleRole?>("AccessibleRole");
        }
        set {
            SetValue("AccessibleRole", value);
        }
    }
    [Description("Indicates whether the control can accept data that the user drags onto it.")]
    public bool? AllowDrop {
        get {
            return GetValue<bool?>("AllowDrop");
        }
        set {
            SetValue("AllowDrop", value);
        }
    }
    /// <summary>
    /// RefreshProperties.Repaint asks a property grid to redraw when this value changes, because
    /// anchoring can affect how other values display.
    /// </summary>
    [RefreshProperties(RefreshProperties.Repaint), Description("Defines the edges of the container to which a certain control is bound. When a control is anchored to an edge, the distance between the control's closest edge and the specified edge will remain constant. ")]
    public AnchorStyles? Anchor {
        get {
            return GetValue<AnchorStyles?>("Anchor");
        }
        set {
            SetValue("Anchor", value);
        }
    }
    /// <summary>
    /// Color is a struct and is not wrapped in a nullable here, so an unset value cannot be read as
    /// null. The same applies to ForeColor, Location, Margin, sizes and Padding.
    /// </summary>
    [Description("The background color of the component. ")]
    public Color BackColor {
        get {
            return GetValue<Color>("BackColor");
        }
        set {
            SetValue("BackColor", value);
        }
    }
    [Description("Indicates whether this component raises validation events. ")]
    public bool? CausesValidation {
        get {
            return GetValue<bool?>("CausesValidation");
        }
        set {
            SetValue("CausesValidation", value);
        }
    }
    [Description("Defines which borders of the control are bound to the container. "), RefreshProperties(RefreshProperties.Repaint)]
    public DockStyle? Dock {
        get {
            return GetValue<DockStyle?>("Dock");
        }
        set {
            SetValue("Dock", value);
        }
    }
    [Description("Indicates whether the control is enabled.")]
    public bool? Enabled {
        get {
            return GetValue<bool?>("Enabled");
        }
        set {
            SetValue("Enabled", value);
        }
    }
    [Description("The foreground color of this component, which is used to display text.")]
    public Color ForeColor {
        get {
            return GetValue<Color>("ForeColor");
        }
        set {
            SetValue("ForeColor", value);
        }
    }
    /// <summary>
    /// Location as a Point struct; the getter returns whatever GetValue yields for the "Location"
    /// key.
    /// </summary>
    [Description("The coordinates of the upper-left corner of the control relative to the upper-left corner of its container.")]
    public Point Location {
        get {
            return GetValue<Point>("Location");
        }
        set {
            SetValue("Location", value);
        }
    }
    [Description("Specifies space between this control and another control's margin.")]
    public Padding Margin {
        get {
            return GetValue<Padding>("Margin");
        }
        set {
            SetValue("Margin", value);
        }
    }
    /// <summary>
    /// Maximum and minimum sizes are stored independently. Nothing in this node checks that the
    /// minimum does not exceed the maximum.
    /// </summary>
    [Description("Specifies the maximum size of the control.")]
    public Size MaximumSize {
        get {
            return GetValue<Size>("MaximumSize");
        }
        set {
            SetValue("MaximumSize", value);
        }
    }
    [Description("Specifies the minimum size of the control.")]
    public Size MinimumSize {
        get {
            return GetValue<Size>("MinimumSize");
        }
        set {
            SetValue("MinimumSize", value);
        }
    }
    [Description("Indicates whether the component should draw right-to-left for RTL languages.")]
    public RightToLeft? RightToLeft {
        get {
            return GetValue<RightToLeft?>("RightToLeft");
        }
        set {
            SetValue("RightToLeft", value);
        }
    }
    [Description("The size of the control in pixels.")]
    public Size Size {
        get {
            return GetValue<Size>("Size");
        }
        set {
            SetValue("Size", value);
        }
    }
    /// <summary>
    /// Nullable int, so a tab index of 0 remains distinct from no tab index being set.
    /// </summary>
    [Description("Determines the index in the TAB order that this control will occupy.")]
    public int? TabIndex {
        get {
            return GetValue<int?>("TabIndex");
        }
        set {
            SetValue("TabIndex", value);
        }
    }
    [Description("Indicates whether the user can use the TAB key to give focus to the control.")]
    public bool? TabStop {
        get {
            return GetValue<bool?>("TabStop");
        }
        set {
            SetValue("TabStop", value);
        }
    }
    /// <summary>
    /// Flag for the wait cursor on the control and its children, nullable like the other bool
    /// settings.
    /// </summary>
    [Description("When this property is true, the Cursor property of the control and its child controls is set to WaitCursor.")]
    public bool? UseWaitCursor {
        get {
            return GetValue<bool?>("UseWaitCursor");
        }
        set {
            SetValue("UseWaitCursor", value);
        }
    }
    [Description("Determines whether the control is visible or hidden.")]
    public bool? Visible {
        get {
            return GetValue<bool?>("Visible");
        }
        set {
            SetValue("Visible", value);
        }
    }
    [Description("Specifies the interior spacing of a control.")]
    public Padding Padding {
        get {
            return GetValue<Padding>("Padding");
        }
        set {
            SetValue("Padding", value);
        }
    }
    [Description("Determines the IME (Input Method Editor) status of the object when selected.")]
    public ImeMode? ImeMode {
        get {
            return GetValue<ImeMode?>("ImeMode");
        }
        set {
            SetValue("ImeMode", value);
        }
    }
    /// <summary>
    /// Child node for the net income settings required by IModelPivotNetIncome, cast from the base
    /// indexer.
    /// </summary>
    public IModelNetIncome NetIncome {
        get {
            return (IModelNetIncome)base["NetIncome"];
        }
    }
    /// <summary>
    /// Child node for the top object settings required by IModelPivotTopObject.
    /// </summary>
    public IModelTopObject TopObject {
        get {
            return (IModelTopObject)base["TopObject"];
        }
    }
    /// <summary>
    /// Only forwards the node info and identifier to ModelNode, which holds all state for this
    /// class.
    /// </summary>
    public ModelOptionsPivotGrid(ModelNodeInfo nodeInfo, string nodeId) :
            base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Static factory with a (ModelNodeInfo, string) to ModelNode signature. It lets a caller
    /// create this node without naming the concrete class, and returns a new instance on each call.
    /// </summary>
    public static ModelNode ModelOptionsPivotGrid_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsPivotGrid(nodeInfo, nodeId);
    }
}

/// <summary>
/// List of IModelPivotRule objects.
/// </summary>
public class ModelPivotRules : ModelNodeList<IModelPivotRule>, IModelPivotRules {
    /// <summary>
    /// Element type is IModelPivotRule, so the list only accepts nodes implementing that interface.
    /// All list behaviour comes from ModelNodeList.
    /// </summary>
    public ModelPivotRules(ModelNodeInfo nodeInfo, string nodeId) :
            base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Factory that mirrors the constructor, returning a fresh list node for the given info and id.
    /// </summary>
    public static ModelNode ModelPivotRules_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelPivotRules(nodeInfo, nodeId);
    }
}

/// <summary>
/// Rule node that ties a pivot field, named by FieldName, to a tooltip controller type. The list of
/// available controller types is computed rather than stored.
/// </summary>
public class ModelPivotFieldToolTipRule : ModelNode, IModelPivotFieldToolTipRule {
    /// <summary>
    /// Field name as free text. This node does not check that a field with this name exists.
    /// </summary>
    public string FieldName {
        get {
            return GetValue<string>("FieldName");
        }
        set {
            SetValue("FieldName", value);
        }
    }
    /// <summary>
    /// Same activation flag pattern as in ModelOptionsPivotGrid, under its own "NodeEnabled" key on
    /// this node.
    /// </summary>
    [DefaultValue(true), Category("Activation")]
    public bool NodeEnabled {
        get {
            return GetValue<bool>("NodeEnabled");
        }
        set {
            SetValue("NodeEnabled", value);
        }
    }
    private Vallera.ExpressApp.Win.SystemModule.ToolTip.ModelToolTipControllerDomainLogic logic_Vallera_ExpressApp_Win_SystemModule_ToolTip_ModelToolTipControllerDomainLogic = new Vallera.ExpressApp.Win.SystemModule.ToolTip.ModelToolTipControllerDomainLogic();
    /// <summary>
    /// The TypeConverter attribute names its converter by an assembly-qualified string. Wherever
    /// TypeConverter is consulted, this Type-valued setting goes through that converter.
    /// </summary>
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public Type ToolTipController {
        get {
            return GetValue<Type>("ToolTipController");
        }
        set {
            SetValue("ToolTipController", value);
        }
    }
    /// <summary>
    /// Read-only from this class: no setter exists, and the value is fetched by key like the stored
    /// settings. The list is produced by GetToolTipControllersCalculator below.
    /// </summary>
    public IEnumerable<Type> ToolTipControllers {
        get {
            return GetValue<IEnumerable<Type>>("ToolTipControllers");
        }
    }
    public ModelPivotFieldToolTipRule(ModelNodeInfo nodeInfo, string nodeId) :
            base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Factory matching the constructor signature, returning a new rule node each call.
    /// </summary>
    public static ModelNode ModelPivotFieldToolTipRule_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelPivotFieldToolTipRule(nodeInfo, nodeId);
    }
    /// <summary>
    /// Computes the controller types by passing this node to the static Get_ToolTipControllers of
    /// ModelToolTipControllerDomainLogic. It does not go through the instance field declared above,
    /// and no result is cached here, so each call asks the domain logic again.
    /// </summary>
    public IEnumerable<Type> GetToolTipControllersCalculator() {
        return Vallera.ExpressApp.Win.SystemModule.ToolTip.ModelToolTipControllerDomainLogic.Get_ToolTipControllers(this);
    }
    /// <summary>
    /// Static adapter that takes any ModelNode and returns object, so a caller holding only the
    /// base type can reach the instance calculator. The explicit cast throws InvalidCastException
    /// if the node is some other node type.
    /// </summary>
    public static object GetStaticToolTipControllersCalculator(ModelNode node) {
        return ((ModelPivotFieldToolTipRule)(node)).GetToolTipControllersCalculator();
    }
}
