/*
 * Model node for a pivot selection rule. It keeps Start, End and an enabled flag in the node's
 * value store by string key, and exposes a spin-edit child node found under the id "SpinEdit".
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.PivotGrid.Win.Model;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems;

public class ModelPivotSpinEditRule:ModelNode,IModelPivotSpinEditRule,IModelPivotSelectionRule{
    public IModelRepositoryItemSpinEdit SpinEdit {
        // The explicit cast throws InvalidCastException when the node stored under "SpinEdit" does
        // not implement IModelRepositoryItemSpinEdit; ModelRepositoryItemSpinEdit is one class
        // that does.
        get { return (IModelRepositoryItemSpinEdit)this["SpinEdit"]; }
    }

    /// <summary>
    /// Point is a struct, so the getter hands back a copy: to change X or Y, a caller must build a
    /// new Point and assign it through the setter.
    /// </summary>
    public Point Start {
        get { return GetValue<Point>("Start"); }
        set { SetValue("Start",value); }
    }
    public Point End {
        get { return GetValue<Point>("End"); }
        set { SetValue("End",value); }
    }
    [Category("Activation")][DefaultValue(true)]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelPivotSpinEditRule(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelPivotSpinEditRule_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelPivotSpinEditRule (nodeInfo,nodeId);
    }
}
