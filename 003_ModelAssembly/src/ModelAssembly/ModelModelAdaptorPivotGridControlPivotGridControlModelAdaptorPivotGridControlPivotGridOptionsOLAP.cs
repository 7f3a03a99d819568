/*
 * Stores OLAP-related pivot grid options as values of an application model node: an aggregate
 * switch for single filter values, a default member fields choice, and a switch for filtering by
 * unique names. The class itself stores none of these values. Each accessor reads or writes the
 * inherited model storage under a key equal to the property name. The member fields setting uses
 * the PivotDefaultMemberFields enum from the pivot grid library, wrapped in Nullable so the node
 * can hold no choice at all.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;
using DevExpress.XtraPivotGrid;
using Vallera.Persistent.Base.ModelAdapter;
        
namespace ModelAssembly {
    
    
    // Node Name: PivotGridOptionsOLAP
    // Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions/PivotGridOptionsOLAP
    // Owner Node Name: PivotGridOptions
    // Owner Node Path: ModelAdaptorPivotGridControl/ModelAdapters/ModelAdaptorPivotGridControl/PivotGridControl/ModelAdaptorPivotGridControl/PivotGridOptions
    public class ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP : ModelNode, IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP, IModelNodeEnabled, IModelNode {
        
        public ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP(ModelNodeInfo nodeInfo, String nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        [Description("Gets or sets whether to use the Aggregate function in the MDX query, if the filter contains a single value.")]
        public Nullable<bool> UseAggregateForSingleFilterValue {
            get {
                return GetValue<Nullable<bool>>("UseAggregateForSingleFilterValue");
            }
            set {
                SetValue<Nullable<bool>>("UseAggregateForSingleFilterValue", value);
            }
        }
        
        /// <summary>
        /// This is the only setting here without a Description attribute. Getter and setter must
        /// agree on both the key and the generic type argument, Nullable of
        /// PivotDefaultMemberFields, to address the same value.
        /// </summary>
        public Nullable<PivotDefaultMemberFields> DefaultMemberFields {
            get {
                return GetValue<Nullable<PivotDefaultMemberFields>>("DefaultMemberFields");
            }
            set {
                SetValue<Nullable<PivotDefaultMemberFields>>("DefaultMemberFields", value);
            }
        }
        
        [Description("Gets or sets whether PivotGridControl should take into account OLAP member values or unique names when filtering data in the OLAP mode.")]
        public Nullable<bool> FilterByUniqueName {
            get {
                return GetValue<Nullable<bool>>("FilterByUniqueName");
            }
            set {
                SetValue<Nullable<bool>>("FilterByUniqueName", value);
            }
        }
        
        /// <summary>
        /// This is the same activation flag as on the other option nodes. The two attributes appear
        /// here in the other order, which does not change their meaning.
        /// </summary>
        [Category("Activation")]
        [DefaultValue(true)]
        public bool NodeEnabled {
            get {
                return GetValue<bool>("NodeEnabled");
            }
            set {
                SetValue<bool>("NodeEnabled", value);
            }
        }
        
        /// <summary>
        /// Creates the node from the same node info and identifier the constructor takes, and
        /// returns it typed as ModelNode.
        /// </summary>
        public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
            return new ModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP(nodeInfo, nodeId);
        }
    }
}
