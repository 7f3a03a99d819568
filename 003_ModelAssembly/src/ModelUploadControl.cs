/*
 * Model node for an upload control. It holds only a NodeEnabled flag, listed under Activation with
 * a declared default of true, and a static factory that builds the node from its metadata and an
 * id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.General.Controllers;

public class ModelUploadControl : ModelNode, IModelUploadControl {
    public ModelUploadControl(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public static ModelNode ModelUploadControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelUploadControl(nodeInfo, nodeId);
    }
}
