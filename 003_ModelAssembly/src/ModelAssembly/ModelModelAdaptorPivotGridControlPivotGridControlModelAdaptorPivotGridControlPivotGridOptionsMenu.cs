/*
 * Records, as an application model node, which context menus of a pivot grid end users may open:
 * the field header menu, the header area menu and the field value menu. Each is a nullable bool,
 * so the node can carry no value as well as true or false. Reads and writes are routed by string
 * key through the inherited GetValue and SetValue, which leaves all storage to ModelNode.
 * NodeEnabled, typed as plain bool, switches the whole node.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;
using Vallera.Persistent.Base.ModelAdapter;
        
namespace ModelAssembly {
    
    
    // Node Name: PivotGridOptionsMenu
    // Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions/PivotGridOptionsMenu
    // Owner Node Name: PivotGridOptions
    // Owner Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions
    public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu, IModelNodeEnabled, IModelNode {
        
        /// <summary>
        /// Only forwards its arguments to the base constructor. All property values are kept by
        /// ModelNode under their keys.
        /// </summary>
        public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu(ModelNodeInfo nodeInfo, String nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        [Description("Gets or sets whether end-users can invoke the field header context menu.")]
        public Nullable<bool> EnableHeaderMenu {
            get {
                return GetValue<Nullable<bool>>("EnableHeaderMenu");
            }
            set {
                SetValue<Nullable<bool>>("EnableHeaderMenu", value);
            }
        }
        
        [Description("Gets or sets whether end-users can invoke the header area context menu.")]
        public Nullable<bool> EnableHeaderAreaMenu {
            get {
                return GetValue<Nullable<bool>>("EnableHeaderAreaMenu");
            }
            set {
                SetValue<Nullable<bool>>("EnableHeaderAreaMenu", value);
            }
        }
        
        [Description("Gets or sets whether end-users can invoke the field value context menu.")]
        public Nullable<bool> EnableFieldValueMenu {
            get {
                return GetValue<Nullable<bool>>("EnableFieldValueMenu");
            }
            set {
                SetValue<Nullable<bool>>("EnableFieldValueMenu", value);
            }
        }

        
        /// <summary>
        /// Unlike the menu switches this flag is not nullable, so it always reads as true or false.
        /// The attributes declare true as its default and place it under the Activation category in
        /// property editors.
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
        /// Static factory with the constructor's signature, returning the node typed as its
        /// ModelNode base.
        /// </summary>
        public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
            return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu(nodeInfo, nodeId);
        }
    }
}
