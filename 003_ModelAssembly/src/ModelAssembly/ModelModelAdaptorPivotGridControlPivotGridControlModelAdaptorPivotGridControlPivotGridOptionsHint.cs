/*
 * Holds the hint settings of a pivot grid options node in the application model: three nullable
 * switches for cells, field values and headers, plus an on/off flag for the node itself. No
 * property has a backing field. Each getter and setter goes through the inherited GetValue and
 * SetValue with a string key equal to the property name, so all state lives in the ModelNode base.
 * Instances come from the constructor or from the static factory at the end, which forwards the
 * same two arguments.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;
using Vallera.Persistent.Base.ModelAdapter;
        
namespace ModelAssembly {
    
    
    // Node Name: PivotGridOptionsHint
    // Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions/PivotGridOptionsHint
    // Owner Node Name: PivotGridOptions
    // Owner Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions
    public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint, IModelNodeEnabled, IModelNode {
        
        /// <summary>
        /// Passes the node description and identifier straight to ModelNode. The class adds no
        /// state of its own, so nothing else needs initialising here.
        /// </summary>
        public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint(ModelNodeInfo nodeInfo, String nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        [Description("Gets or sets whether hints are displayed for cells with truncated content.")]
        public Nullable<bool> ShowCellHints {
            get {
                // The key string is the only link between this getter and the setter below.
                // Changing it on one side alone would make reads miss what writes store.
                return GetValue<Nullable<bool>>("ShowCellHints");
            }
            set {
                SetValue<Nullable<bool>>("ShowCellHints", value);
            }
        }
        
        [Description("Gets or sets whether hints are displayed for field values with truncated content.")]
        public Nullable<bool> ShowValueHints {
            get {
                return GetValue<Nullable<bool>>("ShowValueHints");
            }
            set {
                SetValue<Nullable<bool>>("ShowValueHints", value);
            }
        }
        
        [Description("Gets or sets whether hints are displayed for field headers that have truncated captions.")]
        public Nullable<bool> ShowHeaderHints {
            get {
                return GetValue<Nullable<bool>>("ShowHeaderHints");
            }
            set {
                SetValue<Nullable<bool>>("ShowHeaderHints", value);
            }
        }

        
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
        /// Static factory with the constructor's parameters, returning the new hint node typed as
        /// its ModelNode base.
        /// </summary>
        public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
            return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint(nodeInfo, nodeId);
        }
    }
}
