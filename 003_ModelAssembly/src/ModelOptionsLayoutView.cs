/*
 * Options node for a layout view that links to its DesignLayoutView child node and holds a
 * NodeEnabled flag, with a static factory that builds it from metadata and an id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model;

public class ModelOptionsLayoutView : ModelNode, IModelOptionsLayoutView {
    public ModelOptionsLayoutView(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    public IModelDesignLayoutView DesignLayoutView {
        // Casts the child found under the name DesignLayoutView; the cast throws if that child is
        // of another type.
        get{return (IModelDesignLayoutView) this["DesignLayoutView"];}
    }
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public static ModelNode ModelOptionsLayoutView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsLayoutView(nodeInfo, nodeId);
    }
}
