/*
 * Defines model node classes that hold pivot grid appearance, print appearance, behavior and
 * filter popup options, with each value kept in the node under a string key through GetValue and
 * SetValue. Every class has a NodeEnabled flag in the Activation category, declared with default
 * true, a constructor that forwards node info and id to ModelNode, and a static factory with the
 * same parameters that returns the new node typed as ModelNode. The behavior and filter popup
 * classes add nullable option properties, while the two appearance classes hold only NodeEnabled.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;

public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances : ModelNode,IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances{
    /// <summary>
    /// Category groups the flag under Activation in a property grid, and DefaultValue marks true as
    /// its default for designers and serializers; neither attribute changes what the getter
    /// returns.
    /// </summary>
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        // Reads the flag stored under the key NodeEnabled, which must stay identical to the key
        // the setter writes.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    /// <summary>
    /// The constructor does no work of its own; all setup happens in ModelNode.
    /// </summary>
    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    /// <summary>
    /// The factory has the same parameters as the constructor and returns the node typed as the
    /// base ModelNode, so it can be called through a delegate of that shape.
    /// </summary>
    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances(nodeInfo, nodeId);
    }
}

/// <summary>
/// Holds only the activation flag; its attributes are listed in the reverse order of the previous
/// class, which has no effect on their meaning.
/// </summary>
public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint : ModelNode,IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint {
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint(nodeInfo, nodeId);
    }
}

/// <summary>
/// Each option below is nullable, so null is a possible value distinct from false, zero or any enum
/// member.
/// </summary>
public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior : ModelNode,IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior{
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    [Description("Gets or sets whether the Best-Fit feature is automatically applied to a field after it has been dragged and dropped at another location.")]
    public bool? ApplyBestFitOnFieldDragging
    {
        get { return GetValue<bool?>("ApplyBestFitOnFieldDragging"); }
        set { SetValue("ApplyBestFitOnFieldDragging", value); }
    }
    /// <summary>
    /// Unlike most options here, this one has no Description attribute, so a property grid shows no
    /// help text for it.
    /// </summary>
    public bool? BestFitConsiderCustomAppearance
    {
        get { return GetValue<bool?>("BestFitConsiderCustomAppearance"); }
        set { SetValue("BestFitConsiderCustomAppearance", value); }
    }
    [Description("Gets or sets a value which specifies the PivotGridControl's behavior when it is scrolled horizontally.")]
    public PivotGridScrolling? HorizontalScrolling
    {
        get { return GetValue<PivotGridScrolling?>("HorizontalScrolling"); }
        set { SetValue("HorizontalScrolling", value); }
    }
    [Description("Gets or sets how in-place editors are activated.")]
    public EditorShowMode? EditorShowMode
    {
        // The property shares its name with its enum type; inside the accessors the generic
        // argument EditorShowMode? still refers to the type.
        get { return GetValue<EditorShowMode?>("EditorShowMode"); }
        set { SetValue("EditorShowMode", value); }
    }
    [Description("Gets or sets whether the grid control is repainted when focus is moved from one cell to another.")]
    public bool? RepaintGridOnFocusedCellChanged
    {
        get { return GetValue<bool?>("RepaintGridOnFocusedCellChanged"); }
        set { SetValue("RepaintGridOnFocusedCellChanged", value); }
    }
    [Description("Gets or sets whether field values are copied to the clipboard when CTRL+C is pressed or the CopySelectionToClipboard method is called.")]
    public bool? CopyToClipboardWithFieldValues
    {
        get { return GetValue<bool?>("CopyToClipboardWithFieldValues"); }
        set { SetValue("CopyToClipboardWithFieldValues", value); }
    }
    [Description("Gets or sets how to copy collapsed field values to the clipboard.")]
    public CopyCollapsedValuesMode? ClipboardCopyCollapsedValuesMode
    {
        get { return GetValue<CopyCollapsedValuesMode?>("ClipboardCopyCollapsedValuesMode"); }
        set { SetValue("ClipboardCopyCollapsedValuesMode", value); }
    }
    [Description("Gets or sets whether data-aware operations caused by end-user actions are performed asynchronously.")]
    public bool? UseAsyncMode
    {
        // UseAsyncMode and LoadingPanelDelay are stored under separate keys; nothing here requires
        // the delay to be set when async mode is on, or ignores it when async mode is off.
        get { return GetValue<bool?>("UseAsyncMode"); }
        set { SetValue("UseAsyncMode", value); }
    }
    [Description("Gets or sets the delay between starting an asynchronous operation and displaying the loading panel.")]
    public int? LoadingPanelDelay
    {
        // The delay is held as a nullable int, and nothing here checks its range or unit.
        get { return GetValue<int?>("LoadingPanelDelay"); }
        set { SetValue("LoadingPanelDelay", value); }
    }
    [Description("Gets or sets the sort order applied to a field when sorting by summaries is enabled for it.")]
    public PivotSortBySummaryOrder? SortBySummaryDefaultOrder
    {
        get { return GetValue<PivotSortBySummaryOrder?>("SortBySummaryDefaultOrder"); }
        set { SetValue("SortBySummaryDefaultOrder", value); }
    }
    [Description("Gets or sets which visual elements are taken into account when calculating the optimal width for columns.")]
    [Editor("DevExpress.Utils.Editors.AttributesEditor, DevExpress.Utils.v13.2", typeof(System.Drawing.Design.UITypeEditor))]
    public PivotGridBestFitMode? BestFitMode
    {
        get { return GetValue<PivotGridBestFitMode?>("BestFitMode"); }
        set { SetValue("BestFitMode", value); }
    }
    
    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior(nodeInfo, nodeId);
    }
}

public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup : ModelNode,IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup{
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    /// <summary>
    /// AllowMultiSelect and IsRadioMode are separate nullable flags; nothing in this class stops
    /// both from being set to true.
    /// </summary>
    [Description("Gets or sets whether multiple item selection is enabled.")]
    public bool? AllowMultiSelect
    {
        get { return GetValue<bool?>("AllowMultiSelect"); }
        set { SetValue("AllowMultiSelect", value); }
    }
    [Description("Gets or sets whether the incremental searching feature is enabled, allowing an end-user to locate an item in the dropdown by typing the item's initial characters.")]
    public bool? AllowIncrementalSearch
    {
        get { return GetValue<bool?>("AllowIncrementalSearch"); }
        set { SetValue("AllowIncrementalSearch", value); }
    }
    [Description("Gets or sets whether right-clicking a filter popup window invokes a context menu.")]
    public bool? AllowContextMenu
    {
        get { return GetValue<bool?>("AllowContextMenu"); }
        set { SetValue("AllowContextMenu", value); }
    }
    [Description("Gets or sets whether an end-user is allowed to select only a single item in the filter drop-down.")]
    public bool? IsRadioMode
    {
        get { return GetValue<bool?>("IsRadioMode"); }
        set { SetValue("IsRadioMode", value); }
    }
    /// <summary>
    /// ShowToolbar and ToolbarButtons are stored independently, and the class does not tie the
    /// buttons value to the toolbar flag.
    /// </summary>
    public bool? ShowToolbar
    {
        get { return GetValue<bool?>("ShowToolbar"); }
        set { SetValue("ShowToolbar", value); }
    }
    /// <summary>
    /// Uses the same string-named editor as BestFitMode for its enum value.
    /// </summary>
    [Editor("DevExpress.Utils.Editors.AttributesEditor, DevExpress.Utils.v13.2", typeof(System.Drawing.Design.UITypeEditor))]
    public FilterPopupToolbarButtons? ToolbarButtons
    {
        get { return GetValue<FilterPopupToolbarButtons?>("ToolbarButtons"); }
        set { SetValue("ToolbarButtons", value); }
    }
    [Description("Gets or sets the filtering mode used for field groups.")]
    public PivotGroupFilterMode? GroupFilterMode
    {
        get { return GetValue<PivotGroupFilterMode?>("GroupFilterMode"); }
        set { SetValue("GroupFilterMode", value); }
    }
    /// <summary>
    /// Like ShowToolbar and ToolbarButtons, this option has no Description attribute.
    /// </summary>
    public bool? ShowOnlyAvailableItems
    {
        get { return GetValue<bool?>("ShowOnlyAvailableItems"); }
        set { SetValue("ShowOnlyAvailableItems", value); }
    }
    public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    /// <summary>
    /// Same factory pattern as the other classes: it returns a new node built from the given info
    /// and id, typed as ModelNode.
    /// </summary>
    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup(nodeInfo, nodeId);
    }
}
