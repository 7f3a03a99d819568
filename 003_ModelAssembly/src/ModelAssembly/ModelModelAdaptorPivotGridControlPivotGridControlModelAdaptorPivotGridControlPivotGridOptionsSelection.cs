/*
 * Stores the selection behaviour of a pivot grid in the application model: whether several cells
 * or several ranges can be selected, whether the focused cell gets its own appearance, and limits
 * on the selected columns and rows. Each setting is a nullable bool or int. Its getter and setter
 * share a key string equal to the property name and go through the inherited GetValue and
 * SetValue. NodeEnabled switches the node as a whole.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;
using Vallera.Persistent.Base.ModelAdapter;
        
namespace ModelAssembly {
    
    
    // Node Name: PivotGridOptionsSelection
    // Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions/PivotGridOptionsSelection
    // Owner Node Name: PivotGridOptions
    // Owner Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions
    public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection, IModelNodeEnabled, IModelNode {
        
        /// <summary>
        /// Forwards node info and identifier to ModelNode, which holds every value this class
        /// exposes.
        /// </summary>
        public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection(ModelNodeInfo nodeInfo, String nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        [Description("Gets or sets whether multiple cells can be selected.")]
        public Nullable<bool> CellSelection {
            get {
                return GetValue<Nullable<bool>>("CellSelection");
            }
            set {
                SetValue<Nullable<bool>>("CellSelection", value);
            }
        }
        
        [Description("Gets or sets whether the appearance settings used to paint the focused cell are enabled.")]
        public Nullable<bool> EnableAppearanceFocusedCell {
            get {
                return GetValue<Nullable<bool>>("EnableAppearanceFocusedCell");
            }
            set {
                SetValue<Nullable<bool>>("EnableAppearanceFocusedCell", value);
            }
        }
        
        /// <summary>
        /// The column limit and the row limit below are independent nullable ints. No bounds are
        /// checked here, so zero, negative or very large values reach SetValue as given.
        /// </summary>
        [Description("Gets the maximum number of columns that can be selected simultaneously.")]
        public Nullable<int> MaxWidth {
            get {
                return GetValue<Nullable<int>>("MaxWidth");
            }
            set {
                SetValue<Nullable<int>>("MaxWidth", value);
            }
        }
        
        [Description("Gets the maximum number of rows that can be selected simultaneously.")]
        public Nullable<int> MaxHeight {
            get {
                return GetValue<Nullable<int>>("MaxHeight");
            }
            set {
                SetValue<Nullable<int>>("MaxHeight", value);
            }
        }
        
        /// <summary>
        /// This switch is kept apart from CellSelection under its own key, so the two can be set in
        /// any combination.
        /// </summary>
        [Description("Gets or sets whether multiple range selection is enabled.")]
        public Nullable<bool> MultiSelect {
            get {
                return GetValue<Nullable<bool>>("MultiSelect");
            }
            set {
                SetValue<Nullable<bool>>("MultiSelect", value);
            }
        }

        
        /// <summary>
        /// This is the activation flag. It is not nullable, with true declared as its default and
        /// Activation as its property-editor category.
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
        /// Static factory that matches the constructor's parameters and returns the new node as
        /// ModelNode.
        /// </summary>
        public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
            return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection(nodeInfo, nodeId);
        }
    }
}
