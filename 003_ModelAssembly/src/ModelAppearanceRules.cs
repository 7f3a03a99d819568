/*
 * Provides a model node list of appearance rules and a static factory that builds one from node
 * info and an id.
 */
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Model.Core;

public class ModelAppearanceRules:ModelNodeList<IModelAppearanceRule>, IModelAppearanceRules{
    public ModelAppearanceRules(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
    }
    /// <summary>
    /// Factory returns a new list node, passing both arguments unchanged to the base constructor.
    /// </summary>
    public static ModelNode ModelAppearanceRules_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
        return new ModelAppearanceRules(nodeInfo,nodeId);
    }

}
