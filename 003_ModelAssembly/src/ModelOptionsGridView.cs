/*
 * Options node for a grid view that carries only a NodeEnabled flag, shown under Activation in the
 * property grid with true as its declared default, plus a static factory.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.General.Model.Options;

public class ModelOptionsGridView : ModelNode, IModelOptionsGridView {
    public ModelOptionsGridView(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public static ModelNode ModelOptionsGridView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsGridView(nodeInfo, nodeId);
    }   
}
