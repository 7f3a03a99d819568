/*
 * Options node for an advanced banded view. It exposes the top-level GridBands child list, where
 * the band tree begins, plus a NodeEnabled flag stored under its own key and shown under
 * Activation with a default of true.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model;

public class ModelOptionsAdvBandedView:ModelNode,IModelOptionsAdvBandedView{
    public ModelOptionsAdvBandedView(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public IModelGridBands GridBands{
        get { return ((IModelGridBands)(this["GridBands"])); }
    }

    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled{
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }            

    public static ModelNode ModelOptionsAdvBandedView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsAdvBandedView(nodeInfo, nodeId);
    }
}
