/*
 * Holds the on-screen view settings of a pivot grid as an application model node. They cover
 * filter button and editor button modes, spacing around headers and the filter separator, which
 * totals and grand totals appear and where, grid lines, header areas, the focus rectangle, and the
 * row tree sizes. All values live in the inherited ModelNode storage. Each property is a thin pair
 * of GetValue and SetValue calls keyed by its own name, and every option except NodeEnabled is
 * Nullable, so the node may hold no value. The enum types come from the pivot grid and editors
 * libraries.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using Vallera.Persistent.Base.ModelAdapter;
        
namespace ModelAssembly {
    
    
    // Node Name: PivotGridOptionsView
    // Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions/PivotGridOptionsView
    // Owner Node Name: PivotGridOptions
    // Owner Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions
    public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView, IModelNodeEnabled, IModelNode {
        
        /// <summary>
        /// Passes both arguments to ModelNode. The settings below need no initialisation because
        /// none of them has a backing field.
        /// </summary>
        public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView(ModelNodeInfo nodeInfo, String nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Typed with FilterButtonShowMode from the editors library rather than a pivot grid enum,
        /// so it takes that library's values.
        /// </summary>
        [Description("Gets or sets how filter buttons are rendered.")]
        public Nullable<FilterButtonShowMode> HeaderFilterButtonShowMode {
            get {
                // Reads the value stored under this key. The generic argument must match the type
                // the setter writes.
                return GetValue<Nullable<FilterButtonShowMode>>("HeaderFilterButtonShowMode");
            }
            set {
                SetValue<Nullable<FilterButtonShowMode>>("HeaderFilterButtonShowMode", value);
            }
        }
        
        /// <summary>
        /// PivotShowButtonModeEnum comes from the pivot grid library. The nullable wrapper adds "no
        /// value" as a possible state.
        /// </summary>
        [Description("Gets or sets a value specifying when buttons of in-place editors are shown in cells.")]
        public Nullable<PivotShowButtonModeEnum> ShowButtonMode {
            get {
                return GetValue<Nullable<PivotShowButtonModeEnum>>("ShowButtonMode");
            }
            set {
                SetValue<Nullable<PivotShowButtonModeEnum>>("ShowButtonMode", value);
            }
        }
        
        /// <summary>
        /// This has the same name and key as a property of the print options node, but it is stored
        /// on this node, so screen padding and print padding are set separately.
        /// </summary>
        [Description("Gets or sets a value which specifies the distance from the separator line to the adjacent areas.")]
        public Nullable<int> FilterSeparatorBarPadding {
            get {
                return GetValue<Nullable<int>>("FilterSeparatorBarPadding");
            }
            set {
                SetValue<Nullable<int>>("FilterSeparatorBarPadding", value);
            }
        }
        
        /// <summary>
        /// This switch follows the same keyed pattern as every other property. Its value is only
        /// stored here and returned from here.
        /// </summary>
        [Description(" [To be supplied] ")]
        public Nullable<bool> AllowGlyphSkinning {
            get {
                return GetValue<Nullable<bool>>("AllowGlyphSkinning");
            }
            set {
                SetValue<Nullable<bool>>("AllowGlyphSkinning", value);
            }
        }
        
        /// <summary>
        /// This setting has no Description attribute. Getter and setter still share the
        /// GroupFieldsInCustomizationWindow key, which must stay identical on both sides.
        /// </summary>
        public Nullable<bool> GroupFieldsInCustomizationWindow {
            get {
                return GetValue<Nullable<bool>>("GroupFieldsInCustomizationWindow");
            }
            set {
                SetValue<Nullable<bool>>("GroupFieldsInCustomizationWindow", value);
            }
        }
        
        /// <summary>
        /// The width and height offsets are nullable ints stored under separate keys with no range
        /// check, so any integer set here is kept as given.
        /// </summary>
        [Description("Gets or sets the distance (horizontal) between field headers. ")]
        public Nullable<int> HeaderWidthOffset {
            get {
                return GetValue<Nullable<int>>("HeaderWidthOffset");
            }
            set {
                SetValue<Nullable<int>>("HeaderWidthOffset", value);
            }
        }
        
        [Description("Gets or sets the distance (vertical) between field headers. ")]
        public Nullable<int> HeaderHeightOffset {
            get {
                return GetValue<Nullable<int>>("HeaderHeightOffset");
            }
            set {
                SetValue<Nullable<int>>("HeaderHeightOffset", value);
            }
        }
        
        /// <summary>
        /// The four switches from here down split totals by axis and by kind: automatic totals and
        /// grand totals, each for columns and for rows, and each under its own key.
        /// </summary>
        [Description("Gets or sets whether column automatic Totals are displayed.")]
        public Nullable<bool> ShowColumnTotals {
            get {
                return GetValue<Nullable<bool>>("ShowColumnTotals");
            }
            set {
                SetValue<Nullable<bool>>("ShowColumnTotals", value);
            }
        }
        
        [Description("Gets or sets whether row automatic Totals are displayed.")]
        public Nullable<bool> ShowRowTotals {
            get {
                return GetValue<Nullable<bool>>("ShowRowTotals");
            }
            set {
                SetValue<Nullable<bool>>("ShowRowTotals", value);
            }
        }
        
        [Description("Gets or sets whether column Grand Totals are displayed.")]
        public Nullable<bool> ShowColumnGrandTotals {
            get {
                return GetValue<Nullable<bool>>("ShowColumnGrandTotals");
            }
            set {
                SetValue<Nullable<bool>>("ShowColumnGrandTotals", value);
            }
        }
        
        [Description("Gets or sets whether row Grand Totals are displayed.")]
        public Nullable<bool> ShowRowGrandTotals {
            get {
                return GetValue<Nullable<bool>>("ShowRowGrandTotals");
            }
            set {
                SetValue<Nullable<bool>>("ShowRowGrandTotals", value);
            }
        }
        
        /// <summary>
        /// Column and row totals locations use two different enums, PivotTotalsLocation and
        /// PivotRowTotalsLocation. A value of one cannot be assigned to the other without an
        /// explicit cast.
        /// </summary>
        [Description("Gets or sets the location of the column totals.")]
        public Nullable<PivotTotalsLocation> ColumnTotalsLocation {
            get {
                return GetValue<Nullable<PivotTotalsLocation>>("ColumnTotalsLocation");
            }
            set {
                SetValue<Nullable<PivotTotalsLocation>>("ColumnTotalsLocation", value);
            }
        }
        
        [Description("Gets or sets the location of the totals and grand totals.")]
        public Nullable<PivotRowTotalsLocation> RowTotalsLocation {
            get {
                return GetValue<Nullable<PivotRowTotalsLocation>>("RowTotalsLocation");
            }
            set {
                SetValue<Nullable<PivotRowTotalsLocation>>("RowTotalsLocation", value);
            }
        }
        
        /// <summary>
        /// Three single-value switches follow, for automatic totals, custom totals and grand
        /// totals. On this node they are independent of the total switches above, since all of them
        /// use distinct keys.
        /// </summary>
        [Description("Gets or sets whether automatic totals are displayed for the field values which contain a single nesting field value. ")]
        public Nullable<bool> ShowTotalsForSingleValues {
            get {
                return GetValue<Nullable<bool>>("ShowTotalsForSingleValues");
            }
            set {
                SetValue<Nullable<bool>>("ShowTotalsForSingleValues", value);
            }
        }
        
        [Description("Gets or sets whether custom totals are displayed for the field values which contain a single nesting field value. ")]
        public Nullable<bool> ShowCustomTotalsForSingleValues {
            get {
                return GetValue<Nullable<bool>>("ShowCustomTotalsForSingleValues");
            }
            set {
                SetValue<Nullable<bool>>("ShowCustomTotalsForSingleValues", value);
            }
        }
        
        [Description("Gets or sets whether grand totals are displayed when the control lists a single value of an outer column field or row field along its left or top edge.")]
        public Nullable<bool> ShowGrandTotalsForSingleValues {
            get {
                return GetValue<Nullable<bool>>("ShowGrandTotalsForSingleValues");
            }
            set {
                SetValue<Nullable<bool>>("ShowGrandTotalsForSingleValues", value);
            }
        }
        
        /// <summary>
        /// The grand total header switches mirror each other for columns and rows. Setting one to
        /// null, true or false leaves the other untouched.
        /// </summary>
        [Description("Gets or sets whether the Grand Total column header is visible when there are two or more data fields.")]
        public Nullable<bool> ShowColumnGrandTotalHeader {
            get {
                return GetValue<Nullable<bool>>("ShowColumnGrandTotalHeader");
            }
            set {
                SetValue<Nullable<bool>>("ShowColumnGrandTotalHeader", value);
            }
        }
        
        [Description("Gets or sets whether the Grand Total row header is visible when there are two or more data fields.")]
        public Nullable<bool> ShowRowGrandTotalHeader {
            get {
                return GetValue<Nullable<bool>>("ShowRowGrandTotalHeader");
            }
            set {
                SetValue<Nullable<bool>>("ShowRowGrandTotalHeader", value);
            }
        }
        
        /// <summary>
        /// These grid line switches are plain nullable bools, while the print options node uses
        /// DefaultBoolean for its line settings. Values therefore cannot be copied between the two
        /// nodes without conversion.
        /// </summary>
        [Description("Gets or sets whether horizontal grid lines are displayed.")]
        public Nullable<bool> ShowHorzLines {
            get {
                return GetValue<Nullable<bool>>("ShowHorzLines");
            }
            set {
                SetValue<Nullable<bool>>("ShowHorzLines", value);
            }
        }
        
        [Description("Gets or sets whether vertical grid lines are displayed.")]
        public Nullable<bool> ShowVertLines {
            get {
                return GetValue<Nullable<bool>>("ShowVertLines");
            }
            set {
                SetValue<Nullable<bool>>("ShowVertLines", value);
            }
        }
        
        /// <summary>
        /// The four header area switches, for data, filter, column and row headers, parallel the
        /// print node's header switches but are typed as bool instead of DefaultBoolean.
        /// </summary>
        [Description("Gets or sets whether data headers are displayed.")]
        public Nullable<bool> ShowDataHeaders {
            get {
                return GetValue<Nullable<bool>>("ShowDataHeaders");
            }
            set {
                SetValue<Nullable<bool>>("ShowDataHeaders", value);
            }
        }
        
        [Description("Gets or sets whether filter headers are displayed.")]
        public Nullable<bool> ShowFilterHeaders {
            get {
                return GetValue<Nullable<bool>>("ShowFilterHeaders");
            }
            set {
                SetValue<Nullable<bool>>("ShowFilterHeaders", value);
            }
        }
        
        [Description("Gets or sets whether column headers are displayed.")]
        public Nullable<bool> ShowColumnHeaders {
            get {
                return GetValue<Nullable<bool>>("ShowColumnHeaders");
            }
            set {
                SetValue<Nullable<bool>>("ShowColumnHeaders", value);
            }
        }
        
        [Description("Gets or sets whether row headers are displayed.")]
        public Nullable<bool> ShowRowHeaders {
            get {
                return GetValue<Nullable<bool>>("ShowRowHeaders");
            }
            set {
                SetValue<Nullable<bool>>("ShowRowHeaders", value);
            }
        }
        
        /// <summary>
        /// This is kept under its own key on this node, apart from the focused-cell appearance
        /// switch held by the selection node.
        /// </summary>
        [Description("Gets or sets whether a focus rectangle is painted around the currently focused cell.")]
        public Nullable<bool> DrawFocusedCellRect {
            get {
                return GetValue<Nullable<bool>>("DrawFocusedCellRect");
            }
            set {
                SetValue<Nullable<bool>>("DrawFocusedCellRect", value);
            }
        }
        
        /// <summary>
        /// This switch is stored independently of FilterSeparatorBarPadding above; the switch and
        /// the padding each have their own key.
        /// </summary>
        [Description("Gets or sets whether the horizontal line that separates the Filter Header Area from the Data Area and Column Header Area is displayed. ")]
        public Nullable<bool> ShowFilterSeparatorBar {
            get {
                return GetValue<Nullable<bool>>("ShowFilterSeparatorBar");
            }
            set {
                SetValue<Nullable<bool>>("ShowFilterSeparatorBar", value);
            }
        }
        
        /// <summary>
        /// Tree width and tree offset are nullable ints with no bounds check. A width of 0 or a
        /// negative offset would be stored as given.
        /// </summary>
        [Description("Gets or sets the width of the innermost row field values.")]
        public Nullable<int> RowTreeWidth {
            get {
                return GetValue<Nullable<int>>("RowTreeWidth");
            }
            set {
                SetValue<Nullable<int>>("RowTreeWidth", value);
            }
        }
        
        [Description("Gets or sets the tree offset.")]
        public Nullable<int> RowTreeOffset {
            get {
                return GetValue<Nullable<int>>("RowTreeOffset");
            }
            set {
                SetValue<Nullable<int>>("RowTreeOffset", value);
            }
        }

        
        /// <summary>
        /// This is the node's own activation flag. It is not nullable, has true declared as its
        /// default, and is grouped under Activation.
        /// </summary>
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get {
                return GetValue<bool>("NodeEnabled");
            }
            set {
                // Writes the flag under the NodeEnabled key, the same key the getter above reads.
                SetValue<bool>("NodeEnabled", value);
            }
        }
        
        /// <summary>
        /// Static factory with the constructor's parameters, returning the new view options node
        /// typed as ModelNode.
        /// </summary>
        public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
            return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView(nodeInfo, nodeId);
        }
    }
}
