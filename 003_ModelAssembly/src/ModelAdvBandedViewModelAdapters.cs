/*
 * A list node of the application model whose items are advanced banded view model adapters. Its
 * static factory returns a new instance for the given node info and identifier.
 */
#region using directives

using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model;

#endregion

public class ModelAdvBandedViewModelAdapters : ModelNodeList<IModelAdvBandedViewModelAdapter>,
                                               IModelAdvBandedViewModelAdapters{
    public ModelAdvBandedViewModelAdapters(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
    }

    /// <summary>
    /// Takes the untyped ModelNode return so it can be called wherever a generic node is expected,
    /// while still yielding this list type.
    /// </summary>
    public static ModelNode ModelAdvBandedViewModelAdapters_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
        return new ModelAdvBandedViewModelAdapters(nodeInfo, nodeId);
    }
}
