/*
 * Stores how a pivot grid is printed or exported, as one node of the application model: page
 * splitting of cells, which grid lines and field headers appear, spacing between field values,
 * merging of outer field values, and padding below the filter headers. Like the sibling option
 * nodes it keeps no fields. Every property reads and writes the inherited ModelNode storage
 * through GetValue and SetValue, keyed by its own name. The line and header switches use
 * DefaultBoolean from DevExpress.Utils, while the other switches use bool, and each is wrapped in
 * Nullable.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using Vallera.Persistent.Base.ModelAdapter;
        
namespace ModelAssembly {
    
    
    // Node Name: PivotGridOptionsPrint
    // Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions/PivotGridOptionsPrint
    // Owner Node Name: PivotGridOptions
    // Owner Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions
    public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint, IModelNodeEnabled, IModelNode {
        
        /// <summary>
        /// There is no state of its own to set up. Node info and identifier go straight to
        /// ModelNode.
        /// </summary>
        public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint(ModelNodeInfo nodeInfo, String nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// The property has the same name as its enum type, VerticalContentSplitting from the
        /// printing library. Inside the accessors the generic argument still names the type,
        /// wrapped as nullable.
        /// </summary>
        [Description("Gets or sets whether a cell is allowed to be split across pages.")]
        public VerticalContentSplitting? VerticalContentSplitting {
            get {
                return GetValue<VerticalContentSplitting?>("VerticalContentSplitting");
            }
            set {
                // Passes the value, null included, to SetValue under the same key the getter
                // reads.
                SetValue<VerticalContentSplitting?>("VerticalContentSplitting", value);
            }
        }
        
        /// <summary>
        /// DefaultBoolean already has True, False and Default members. Made nullable, it gives four
        /// possible states, with null as the fourth.
        /// </summary>
        [Description("Gets or sets whether horizontal grid lines are printed.")]
        public DefaultBoolean? PrintHorzLines {
            get {
                return GetValue<DefaultBoolean?>("PrintHorzLines");
            }
            set {
                SetValue<DefaultBoolean?>("PrintHorzLines", value);
            }
        }
        
        [Description("Gets or sets whether vertical grid lines are printed.")]
        public DefaultBoolean? PrintVertLines {
            get {
                return GetValue<DefaultBoolean?>("PrintVertLines");
            }
            set {
                SetValue<DefaultBoolean?>("PrintVertLines", value);
            }
        }
        
        /// <summary>
        /// The four header switches that follow cover data, filter, column and row headers. Each
        /// has its own key, so setting one leaves the others unchanged.
        /// </summary>
        [Description("Gets or sets whether data field headers are printed. ")]
        public DefaultBoolean? PrintDataHeaders {
            get {
                return GetValue<DefaultBoolean?>("PrintDataHeaders");
            }
            set {
                SetValue<DefaultBoolean?>("PrintDataHeaders", value);
            }
        }
        
        [Description("Gets or sets whether filter field headers are printed.")]
        public DefaultBoolean? PrintFilterHeaders {
            get {
                return GetValue<DefaultBoolean?>("PrintFilterHeaders");
            }
            set {
                SetValue<DefaultBoolean?>("PrintFilterHeaders", value);
            }
        }
        
        [Description("Gets or sets whether column field headers are printed.")]
        public DefaultBoolean? PrintColumnHeaders {
            get {
                return GetValue<DefaultBoolean?>("PrintColumnHeaders");
            }
            set {
                SetValue<DefaultBoolean?>("PrintColumnHeaders", value);
            }
        }
        
        [Description("Gets or sets whether row field headers are printed.")]
        public DefaultBoolean? PrintRowHeaders {
            get {
                return GetValue<DefaultBoolean?>("PrintRowHeaders");
            }
            set {
                SetValue<DefaultBoolean?>("PrintRowHeaders", value);
            }
        }
        
        /// <summary>
        /// This is a plain nullable bool rather than a DefaultBoolean, so it offers true, false or
        /// null but no Default member.
        /// </summary>
        [Description("Gets or sets whether to print column headers on every page.")]
        public Nullable<bool> PrintHeadersOnEveryPage {
            get {
                return GetValue<Nullable<bool>>("PrintHeadersOnEveryPage");
            }
            set {
                SetValue<Nullable<bool>>("PrintHeadersOnEveryPage", value);
            }
        }
        
        [Description("Gets or sets whether print appearances are used when the pivot grid is printed.")]
        public Nullable<bool> UsePrintAppearance {
            get {
                return GetValue<Nullable<bool>>("UsePrintAppearance");
            }
            set {
                SetValue<Nullable<bool>>("UsePrintAppearance", value);
            }
        }
        
        /// <summary>
        /// Both separators are nullable ints with no range check here. Whatever integer is set,
        /// including zero or a negative number, is passed on to SetValue unchanged.
        /// </summary>
        [Description("Gets or sets the distance between the values of column fields when the pivot grid is printed. ")]
        public Nullable<int> ColumnFieldValueSeparator {
            get {
                return GetValue<Nullable<int>>("ColumnFieldValueSeparator");
            }
            set {
                SetValue<Nullable<int>>("ColumnFieldValueSeparator", value);
            }
        }
        
        [Description("Gets or sets the distance between row field values when the pivot grid is printed.")]
        public Nullable<int> RowFieldValueSeparator {
            get {
                return GetValue<Nullable<int>>("RowFieldValueSeparator");
            }
            set {
                SetValue<Nullable<int>>("RowFieldValueSeparator", value);
            }
        }
        
        /// <summary>
        /// Column merging and row merging are kept under separate keys, so either can be set
        /// without touching the other.
        /// </summary>
        [Description("Gets or sets whether the values of outer column fields are merged when a pivot grid is printed.")]
        public Nullable<bool> MergeColumnFieldValues {
            get {
                return GetValue<Nullable<bool>>("MergeColumnFieldValues");
            }
            set {
                SetValue<Nullable<bool>>("MergeColumnFieldValues", value);
            }
        }
        
        [Description("Gets or sets whether the values of outer row fields are merged when a pivot grid is printed.")]
        public Nullable<bool> MergeRowFieldValues {
            get {
                return GetValue<Nullable<bool>>("MergeRowFieldValues");
            }
            set {
                SetValue<Nullable<bool>>("MergeRowFieldValues", value);
            }
        }
        
        [Description("Gets or sets whether unused filter fields are printed/exported. ")]
        public Nullable<bool> PrintUnusedFilterFields {
            get {
                return GetValue<Nullable<bool>>("PrintUnusedFilterFields");
            }
            set {
                SetValue<Nullable<bool>>("PrintUnusedFilterFields", value);
            }
        }
        
        /// <summary>
        /// The view options node has a property with this same name and key. Each node keeps its
        /// own values, so the printed padding and the on-screen padding are stored independently.
        /// </summary>
        [Description("Gets or sets the vertical distance between filter field headers headers and the main part of the printed pivot grid.")]
        public Nullable<int> FilterSeparatorBarPadding {
            get {
                return GetValue<Nullable<int>>("FilterSeparatorBarPadding");
            }
            set {
                SetValue<Nullable<int>>("FilterSeparatorBarPadding", value);
            }
        }

        
        /// <summary>
        /// This is the node's activation switch. Unlike the print settings it is a non-nullable
        /// bool, with true declared as its default.
        /// </summary>
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get {
                return GetValue<bool>("NodeEnabled");
            }
            set {
                SetValue<bool>("NodeEnabled", value);
            }
        }
        
        /// <summary>
        /// Factory that builds a new print options node from the given node info and identifier and
        /// returns it as ModelNode.
        /// </summary>
        public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
            return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint(nodeInfo, nodeId);
        }
    }
}
