/*
 * A model node list of grid view model adapters, plus a static factory that builds the list from
 * node info and an identifier.
 */
#region using directives

using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.General.Model.Options;

#endregion

public class ModelGridViewModelAdapters : ModelNodeList<IModelGridViewModelAdapter>, IModelGridViewModelAdapters {
    public ModelGridViewModelAdapters(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelGridViewModelAdapters_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelGridViewModelAdapters(nodeInfo, nodeId);
    }
}
