/*
 * Models a tree of grid bands. ModelGridBands is a typed list of band nodes, and each
 * ModelGridBand exposes its own GridBands child list, so bands can nest inside bands.
 */
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model;

public class ModelGridBands : ModelNodeList<IModelGridBand>, IModelGridBands
{
    public ModelGridBands(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId)
    {
    }

    public static ModelNode ModelGridBands_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelGridBands(nodeInfo, nodeId);
    }
}
public class ModelGridBand : ModelNode, IModelGridBand
{
    public ModelGridBand(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId)
    {
    }

    public IModelGridBands GridBands
    {
        // Takes the child named GridBands from the indexer and casts it; the cast throws if that
        // child is of another type.
        get { return ((IModelGridBands)(this["GridBands"])); }
    }

    public static ModelNode ModelGridBand_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelGridBand(nodeInfo, nodeId);
    }
}
