/*
 * Declares five application-model node classes, one for each group of pivot grid options:
 * customization, data field, data, chart data source and layout. Each class keeps no fields of its
 * own. Every property reads and writes through the base ModelNode's GetValue and SetValue, keyed
 * by a string equal to the property name, so all stored values live in the base node. Each class
 * also has a static _CreateNode factory that only calls its constructor, and a NodeEnabled flag
 * for IModelNodeEnabled. Option properties are nullable, so an option can stay unset rather than
 * being forced to false or zero.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.ModelAdapter;

/// <summary>
/// Holds the customization option group: which end-user interactions the pivot grid allows, plus
/// the Customization Form's style and layouts. It implements the matching interface, so any member
/// added to that interface needs a property here with the same name and type.
/// </summary>
public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx, IModelNodeEnabled, IModelNode {
    /// <summary>
    /// Passes node info and id straight to ModelNode and adds no state, so everything this node
    /// holds sits in the base storage reached by GetValue and SetValue.
    /// </summary>
    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Static factory with the (ModelNodeInfo, string) to ModelNode shape, so it can be referenced
    /// as a creation delegate. It returns a fresh instance on each call and does nothing else.
    /// </summary>
    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx(nodeInfo, nodeId);
    }

    [Description("Gets or sets whether data editing is enabled.")]
    public bool? AllowEdit {
        // The string key must equal the property name exactly, because GetValue and SetValue find
        // the entry by this key. A typo here would read and write a different entry than the
        // property name suggests. The nullable type lets the option be null, which is distinct
        // from an explicit false.
        get { return GetValue<bool?>("AllowEdit"); }
        // Passing the bool? through unchanged keeps all three states (true, false, null)
        // representable in the stored entry.
        set { SetValue<bool?>("AllowEdit", value); }
    }

    [Description("Gets or sets whether end-users are allowed to resize the PivotGridControl's elements.")]
    public bool? AllowResizing {
        get { return GetValue<bool?>("AllowResizing"); }
        set { SetValue<bool?>("AllowResizing", value); }
    }

    [Description("Gets or sets whether end-users can change the sort order of fields.")]
    public bool? AllowSort {
        get { return GetValue<bool?>("AllowSort"); }
        set { SetValue<bool?>("AllowSort", value); }
    }

    [Description("Gets or sets whether filter buttons are displayed within field headers.")]
    public bool? AllowFilter {
        get { return GetValue<bool?>("AllowFilter"); }
        set { SetValue<bool?>("AllowFilter", value); }
    }

    [Description("Gets or sets whether end-users are allowed to filter pivot grid data by summaries.")]
    public bool? AllowFilterBySummary {
        get { return GetValue<bool?>("AllowFilterBySummary"); }
        set { SetValue<bool?>("AllowFilterBySummary", value); }
    }

    [Description("Gets or sets whether end-users are allowed to drag field headers.")]
    public bool? AllowDrag {
        get { return GetValue<bool?>("AllowDrag"); }
        set { SetValue<bool?>("AllowDrag", value); }
    }

    [Description("Gets or sets whether end-users are allowed to invoke the Customization Form.")]
    public bool? AllowCustomizationForm {
        // AllowSortInCustomizationForm, AllowFilterInCustomizationForm and
        // AllowDragInCustomizationForm are stored under keys separate from AllowSort, AllowFilter
        // and AllowDrag. The node keeps each pair independent, so one flag can be set while its
        // counterpart stays null.
        get { return GetValue<bool?>("AllowCustomizationForm"); }
        set { SetValue<bool?>("AllowCustomizationForm", value); }
    }

    [Description("Gets or sets whether the sort order of field values can be toggled via the Customization Form.")]
    public bool? AllowSortInCustomizationForm {
        get { return GetValue<bool?>("AllowSortInCustomizationForm"); }
        set { SetValue<bool?>("AllowSortInCustomizationForm", value); }
    }

    [Description("Gets or sets whether filtering can be applied to fields via the Customization Form.")]
    public bool? AllowFilterInCustomizationForm {
        get { return GetValue<bool?>("AllowFilterInCustomizationForm"); }
        set { SetValue<bool?>("AllowFilterInCustomizationForm", value); }
    }

    [Description("Gets or sets whether end-users are allowed to drag field headers between areas in the Customization Form.")]
    public bool? AllowDragInCustomizationForm {
        get { return GetValue<bool?>("AllowDragInCustomizationForm"); }
        set { SetValue<bool?>("AllowDragInCustomizationForm", value); }
    }

    [Description("Gets or sets whether end-users are allowed to expand/collapse rows or columns that correspond to the current field.")]
    public bool? AllowExpand {
        get { return GetValue<bool?>("AllowExpand"); }
        set { SetValue<bool?>("AllowExpand", value); }
    }

    [Description("Gets or sets whether end-users can sort row field values by column values, and column field values by row values.")]
    public bool? AllowSortBySummary {
        get { return GetValue<bool?>("AllowSortBySummary"); }
        set { SetValue<bool?>("AllowSortBySummary", value); }
    }

    [Description("Gets or sets a value which specifies when the fields can be hidden by end-users.")]
    public DevExpress.XtraPivotGrid.AllowHideFieldsType? AllowHideFields {
        // Enum options follow the same pattern with a nullable enum, so null sits beside the
        // enum's own members as an extra unset state.
        get { return GetValue<DevExpress.XtraPivotGrid.AllowHideFieldsType?>("AllowHideFields"); }
        set { SetValue<DevExpress.XtraPivotGrid.AllowHideFieldsType?>("AllowHideFields", value); }
    }

    [Description("Gets or sets whether end-users are allowed to invoke the Prefilter.")]
    public bool? AllowPrefilter {
        get { return GetValue<bool?>("AllowPrefilter"); }
        set { SetValue<bool?>("AllowPrefilter", value); }
    }

    [Description("Gets or sets the Customization Form's style. ")]
    public DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle? CustomizationFormStyle {
        // The Customization namespace is written out in full because only System.ComponentModel,
        // the model namespaces and the adapter namespace are imported here.
        get { return GetValue<DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle?>("CustomizationFormStyle"); }
        set { SetValue<DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle?>("CustomizationFormStyle", value); }
    }

    [Description("Gets or sets the customization form's layout when it is painted in Excel2007 style.")]
    public DevExpress.XtraPivotGrid.Customization.CustomizationFormLayout? CustomizationFormLayout {
        get { return GetValue<DevExpress.XtraPivotGrid.Customization.CustomizationFormLayout?>("CustomizationFormLayout"); }
        set { SetValue<DevExpress.XtraPivotGrid.Customization.CustomizationFormLayout?>("CustomizationFormLayout", value); }
    }

    /// <summary>
    /// The Editor attribute names both the editor and its base type as assembly-qualified strings,
    /// so a property grid resolves them by name rather than through a compile-time type reference.
    /// A wrong string is not caught until that editor is looked up.
    /// </summary>
    [Description("Gets or sets which layouts can be applied to the Customization Form when it is painted in Excel2007 style.")]
    [Editor("DevExpress.Utils.Editors.AttributesEditor, DevExpress.Utils.v13.2", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public DevExpress.XtraPivotGrid.Customization.CustomizationFormAllowedLayouts? CustomizationFormAllowedLayouts {
        get { return GetValue<DevExpress.XtraPivotGrid.Customization.CustomizationFormAllowedLayouts?>("CustomizationFormAllowedLayouts"); }
        set { SetValue<DevExpress.XtraPivotGrid.Customization.CustomizationFormAllowedLayouts?>("CustomizationFormAllowedLayouts", value); }
    }

    [Description("Gets or sets whether dragging fields within the Customization Form (when it's painted using the Excel2007 style) immediately updates the layout of fields in the PivotGrid control.")]
    public bool? DeferredUpdates {
        get { return GetValue<bool?>("DeferredUpdates"); }
        set { SetValue<bool?>("DeferredUpdates", value); }
    }

    [Description("Gets or sets whether field values are expanded/collapsed on a double click.")]
    public bool? AllowExpandOnDoubleClick {
        get { return GetValue<bool?>("AllowExpandOnDoubleClick"); }
        set { SetValue<bool?>("AllowExpandOnDoubleClick", value); }
    }

    /// <summary>
    /// Unlike the options, this flag is a plain bool and cannot be null. DefaultValue declares
    /// true, so the node counts as active unless set otherwise. Category groups it under Activation
    /// in a property grid. This property is what satisfies IModelNodeEnabled.
    /// </summary>
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        // Read with GetValue<bool> rather than bool?, so it cannot report an unset state the way
        // the option properties can.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue<bool>("NodeEnabled", value); }
    }
}

/// <summary>
/// Holds options for data field headers: the area they sit in, their position and width, their
/// caption, the column naming rule and line counts.
/// </summary>
public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField, IModelNodeEnabled, IModelNode {
    /// <summary>
    /// Like every constructor here, it only forwards to ModelNode and holds nothing itself.
    /// </summary>
    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField(nodeInfo, nodeId);
    }

    [Description("Gets or sets the area in which the data field headers are displayed. ")]
    public DevExpress.XtraPivotGrid.PivotDataArea? Area {
        get { return GetValue<DevExpress.XtraPivotGrid.PivotDataArea?>("Area"); }
        set { SetValue<DevExpress.XtraPivotGrid.PivotDataArea?>("Area", value); }
    }

    [Description("Gets or sets the position of the data field headers. ")]
    public int? AreaIndex {
        // AreaIndex is a position within the chosen Area. Because the type is int?, the value
        // stays null until set, so 0 is a real first position rather than a placeholder.
        get { return GetValue<int?>("AreaIndex"); }
        set { SetValue<int?>("AreaIndex", value); }
    }

    [Description("Gets or sets the width of the data field headers when they are displayed as row headers.")]
    public int? RowHeaderWidth {
        // The width is stored as given. No range check happens here, so a zero or negative width
        // passes through unchanged.
        get { return GetValue<int?>("RowHeaderWidth"); }
        set { SetValue<int?>("RowHeaderWidth", value); }
    }

    [Description("Gets or sets the text displayed within the data header.")]
    [Localizable(true)]
    public string Caption {
        // As a reference type, the string takes null directly without a Nullable wrapper.
        // Localizable(true) marks it for per-culture values in designers.
        get { return GetValue<string>("Caption"); }
        set { SetValue<string>("Caption", value); }
    }

    [Description("Gets or sets the rule for naming columns, that correspond to data fields, when creating a data source via the CreateSummaryDataSource methods.")]
    public DevExpress.XtraPivotGrid.DataFieldNaming? FieldNaming {
        get { return GetValue<DevExpress.XtraPivotGrid.DataFieldNaming?>("FieldNaming"); }
        set { SetValue<DevExpress.XtraPivotGrid.DataFieldNaming?>("FieldNaming", value); }
    }

    [Description("Gets or sets the height of data field headers, in text lines. This property is in effect when there are two or more data fields, and data field headers are displayed in the Column Header Area. ")]
    public int? ColumnValueLineCount {
        // The column and row line counts are independent entries, so setting one leaves the other
        // unset. Neither is validated here.
        get { return GetValue<int?>("ColumnValueLineCount"); }
        set { SetValue<int?>("ColumnValueLineCount", value); }
    }

    [Description("Gets or sets the height of data field headers, in text lines. This property is in effect when there are two or more data fields, and data field headers are displayed in the Row Header Area. ")]
    public int? RowValueLineCount {
        get { return GetValue<int?>("RowValueLineCount"); }
        set { SetValue<int?>("RowValueLineCount", value); }
    }

    /// <summary>
    /// Same activation flag as in the other nodes. The attributes are in the opposite order, which
    /// has no effect.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue<bool>("NodeEnabled", value); }
    }
}

/// <summary>
/// Holds data-processing options: case sensitivity, cross-group variation, the drill-down row
/// limit, the unbound expression mode, the filtering scope and default group expansion.
/// </summary>
public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData, IModelNodeEnabled, IModelNode {
    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData(nodeInfo, nodeId);
    }

    [Description("Gets or sets whether data is grouped case-sensitively.")]
    public bool? CaseSensitive {
        get { return GetValue<bool?>("CaseSensitive"); }
        set { SetValue<bool?>("CaseSensitive", value); }
    }

    [Description("Gets or sets whether summary variations and running totals are calculated independently within individual groups, or throughout the Pivot Grid.")]
    public bool? AllowCrossGroupVariation {
        get { return GetValue<bool?>("AllowCrossGroupVariation"); }
        set { SetValue<bool?>("AllowCrossGroupVariation", value); }
    }

    [Description("Gets or sets the maximum number of rows returned when calling the CreateDrillDownDataSource method.")]
    public int? DrillDownMaxRowCount {
        // The limit is stored as given. A zero or negative value is not rejected here.
        get { return GetValue<int?>("DrillDownMaxRowCount"); }
        set { SetValue<int?>("DrillDownMaxRowCount", value); }
    }

    [Description("Gets or sets whether unbound expressions for data fields are calculated based on the data source records, or summary values.")]
    public DevExpress.XtraPivotGrid.DataFieldUnboundExpressionMode? DataFieldUnboundExpressionMode {
        get { return GetValue<DevExpress.XtraPivotGrid.DataFieldUnboundExpressionMode?>("DataFieldUnboundExpressionMode"); }
        set { SetValue<DevExpress.XtraPivotGrid.DataFieldUnboundExpressionMode?>("DataFieldUnboundExpressionMode", value); }
    }

    [Description("Gets or sets whether to take into account filter conditions of visible filter fields only.")]
    public bool? FilterByVisibleFieldsOnly {
        get { return GetValue<bool?>("FilterByVisibleFieldsOnly"); }
        set { SetValue<bool?>("FilterByVisibleFieldsOnly", value); }
    }

    [Description("Gets or sets whether field values are expanded or collapsed by default. ")]
    public DevExpress.Utils.DefaultBoolean? AutoExpandGroups {
        // DefaultBoolean already has True, False and Default members. Wrapping it in Nullable adds
        // null as a fourth state, meaning this node holds no value, which differs from an explicit
        // Default.
        get { return GetValue<DevExpress.Utils.DefaultBoolean?>("AutoExpandGroups"); }
        set { SetValue<DevExpress.Utils.DefaultBoolean?>("AutoExpandGroups", value); }
    }

    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue<bool>("NodeEnabled", value); }
    }
}

/// <summary>
/// Holds options for feeding pivot grid data to a bound chart: selection scope, update delay, row
/// or column orientation, which totals to pass, and limits on series and points.
/// </summary>
public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource, IModelNodeEnabled, IModelNode {
    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource(nodeInfo, nodeId);
    }

    [Description("Gets or sets whether a chart control must display selected cells or all the data of the PivotGrid control.")]
    public bool? SelectionOnly {
        get { return GetValue<bool?>("SelectionOnly"); }
        set { SetValue<bool?>("SelectionOnly", value); }
    }

    [Description("Gets or sets the delay between changing the cell focus or selection, and updating the bound Chart control.")]
    public int? UpdateDelay {
        // The integer is stored as given, with no check for zero or negative delays.
        get { return GetValue<int?>("UpdateDelay"); }
        set { SetValue<int?>("UpdateDelay", value); }
    }

    [Description("Gets or sets whether series in a chart control are created for PivotGrid columns or rows. ")]
    public bool? ProvideDataByColumns {
        // true and false pick one orientation or the other. Null leaves the choice unset at this
        // node.
        get { return GetValue<bool?>("ProvideDataByColumns"); }
        set { SetValue<bool?>("ProvideDataByColumns", value); }
    }

    [Description("Gets or sets how field values are passed to the chart control.")]
    public DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode? FieldValuesProvideMode {
        get { return GetValue<DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode?>("FieldValuesProvideMode"); }
        set { SetValue<DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode?>("FieldValuesProvideMode", value); }
    }

    [Description("Gets or sets what data the pivot grid should pass to a bound chart control.")]
    public DevExpress.XtraPivotGrid.PivotChartDataProvideMode? DataProvideMode {
        get { return GetValue<DevExpress.XtraPivotGrid.PivotChartDataProvideMode?>("DataProvideMode"); }
        set { SetValue<DevExpress.XtraPivotGrid.PivotChartDataProvideMode?>("DataProvideMode", value); }
    }

    [Description("Gets or sets whether the pivot grid should pass columns or rows to a bound chart control when it is impossible to find the lowest-level data. ")]
    public DevExpress.XtraPivotGrid.PivotChartDataProvidePriority? DataProvidePriority {
        get { return GetValue<DevExpress.XtraPivotGrid.PivotChartDataProvidePriority?>("DataProvidePriority"); }
        set { SetValue<DevExpress.XtraPivotGrid.PivotChartDataProvidePriority?>("DataProvidePriority", value); }
    }

    [Description("Gets or sets whether empty cells should be processed by the Chart control.")]
    public bool? ProvideEmptyCells {
        get { return GetValue<bool?>("ProvideEmptyCells"); }
        set { SetValue<bool?>("ProvideEmptyCells", value); }
    }

    /// <summary>
    /// Stored like every other option despite its description. Setting it in the model writes an
    /// entry exactly as the other flags do.
    /// </summary>
    [Description("For internal use.")]
    public bool? ProvideDataFieldsOnSeries {
        get { return GetValue<bool?>("ProvideDataFieldsOnSeries"); }
        set { SetValue<bool?>("ProvideDataFieldsOnSeries", value); }
    }

    /// <summary>
    /// The six Provide*Totals flags are separate entries, one column switch and one row switch each
    /// for grand totals, totals and custom totals. For example, to pass row totals but not column
    /// totals, set ProvideRowTotals to true and ProvideColumnTotals to false explicitly.
    /// </summary>
    [Description("Gets or sets whether column grand totals are passed to a chart control.")]
    public bool? ProvideColumnGrandTotals {
        get { return GetValue<bool?>("ProvideColumnGrandTotals"); }
        set { SetValue<bool?>("ProvideColumnGrandTotals", value); }
    }

    [Description("Gets or sets whether row grand totals are passed to a chart control.")]
    public bool? ProvideRowGrandTotals {
        get { return GetValue<bool?>("ProvideRowGrandTotals"); }
        set { SetValue<bool?>("ProvideRowGrandTotals", value); }
    }

    [Description("Gets or sets whether column totals are passed to a chart control. ")]
    public bool? ProvideColumnTotals {
        get { return GetValue<bool?>("ProvideColumnTotals"); }
        set { SetValue<bool?>("ProvideColumnTotals", value); }
    }

    [Description("Gets or sets whether row totals are passed to a chart control. ")]
    public bool? ProvideRowTotals {
        get { return GetValue<bool?>("ProvideRowTotals"); }
        set { SetValue<bool?>("ProvideRowTotals", value); }
    }

    [Description("Gets or sets whether column custom totals should be passed to a chart control. ")]
    public bool? ProvideColumnCustomTotals {
        get { return GetValue<bool?>("ProvideColumnCustomTotals"); }
        set { SetValue<bool?>("ProvideColumnCustomTotals", value); }
    }

    [Description("Gets or sets whether row custom totals should be displayed in a chart control.")]
    public bool? ProvideRowCustomTotals {
        get { return GetValue<bool?>("ProvideRowCustomTotals"); }
        set { SetValue<bool?>("ProvideRowCustomTotals", value); }
    }

    [Description("Gets or sets the maximum number of series allowed in the chart data source.")]
    public int? MaxAllowedSeriesCount {
        // Together with MaxAllowedPointCountInSeries, this caps the chart data size. Both are
        // nullable ints with no range check here.
        get { return GetValue<int?>("MaxAllowedSeriesCount"); }
        set { SetValue<int?>("MaxAllowedSeriesCount", value); }
    }

    [Description("Gets or sets the maximum number of points allowed in a series. ")]
    public int? MaxAllowedPointCountInSeries {
        get { return GetValue<int?>("MaxAllowedPointCountInSeries"); }
        set { SetValue<int?>("MaxAllowedPointCountInSeries", value); }
    }

    [Description("Gets or sets whether a bound chart control should be transposed if the number of series exceeds the number of argument values.")]
    public bool? AutoTransposeChart {
        get { return GetValue<bool?>("AutoTransposeChart"); }
        set { SetValue<bool?>("AutoTransposeChart", value); }
    }

    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue<bool>("NodeEnabled", value); }
    }
}

/// <summary>
/// Holds options for saving and restoring the pivot grid's layout: which groups of settings are
/// stored, reset options, adding new groups and a layout version string.
/// </summary>
public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout, IModelNodeEnabled, IModelNode {
    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout(nodeInfo, nodeId);
    }

    /// <summary>
    /// This property and the next two carry no Description attribute, so a property grid shows them
    /// without help text.
    /// </summary>
    public bool? AddNewGroups {
        get { return GetValue<bool?>("AddNewGroups"); }
        set { SetValue<bool?>("AddNewGroups", value); }
    }

    public bool? StoreLayoutOptions {
        get { return GetValue<bool?>("StoreLayoutOptions"); }
        set { SetValue<bool?>("StoreLayoutOptions", value); }
    }

    /// <summary>
    /// Uses the same string-named editor as CustomizationFormAllowedLayouts, here applied to
    /// ResetOptions.
    /// </summary>
    [Editor("DevExpress.Utils.Editors.AttributesEditor, DevExpress.Utils.v13.2", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public DevExpress.XtraPivotGrid.PivotGridResetOptions? ResetOptions {
        get { return GetValue<DevExpress.XtraPivotGrid.PivotGridResetOptions?>("ResetOptions"); }
        set { SetValue<DevExpress.XtraPivotGrid.PivotGridResetOptions?>("ResetOptions", value); }
    }

    [Description("Gets or sets whether the control's appearance settings are also stored when the layout is saved to storage and restored when the layout is restored from storage.")]
    public bool? StoreAppearance {
        get { return GetValue<bool?>("StoreAppearance"); }
        set { SetValue<bool?>("StoreAppearance", value); }
    }

    [Description("Gets or sets whether the control's visual options are stored when the layout is saved to storage and restored when the layout is restored from storage.")]
    public bool? StoreVisualOptions {
        get { return GetValue<bool?>("StoreVisualOptions"); }
        set { SetValue<bool?>("StoreVisualOptions", value); }
    }

    [Description("Gets or sets whether all the control's settings (except for the appearance settings and style conditions) are stored when the layout is saved to storage and restored when the layout is restored from storage.")]
    public bool? StoreAllOptions {
        // By their descriptions this flag overlaps StoreVisualOptions and StoreDataSettings. The
        // node stores each flag independently and does not reconcile them.
        get { return GetValue<bool?>("StoreAllOptions"); }
        set { SetValue<bool?>("StoreAllOptions", value); }
    }

    [Description("Gets or sets whether the control's grouping, sorting, filtering settings and summaries are stored when the layout is saved to storage and restored when the layout is restored from storage.")]
    public bool? StoreDataSettings {
        get { return GetValue<bool?>("StoreDataSettings"); }
        set { SetValue<bool?>("StoreDataSettings", value); }
    }

    [Description("Gets or sets the version of the layout.")]
    [Localizable(true)]
    public string LayoutVersion {
        // A free-form string stored as given. Nothing here parses or compares it.
        get { return GetValue<string>("LayoutVersion"); }
        set { SetValue<string>("LayoutVersion", value); }
    }

    /// <summary>
    /// As in every class here, this flag is separate from the option values. Turning it off writes
    /// only the NodeEnabled entry and leaves stored options untouched.
    /// </summary>
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue<bool>("NodeEnabled", value); }
    }
}
