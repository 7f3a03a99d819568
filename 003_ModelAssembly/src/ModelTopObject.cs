/*
 * Model node for a top-object setting. It holds an Enabled flag and three field names (FieldName,
 * FieldRowName and FieldDataName), each stored and read under a key equal to its property name,
 * plus a static factory that creates the node from metadata and an id.
 */
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.PivotGrid.Win;

public class ModelTopObject:ModelNode, IModelTopObject{
    public ModelTopObject(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelTopObject_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTopObject(nodeInfo, nodeId);
    }
    public bool Enabled{
        get { return GetValue<bool>("Enabled"); }
        set { SetValue("Enabled", value); }
    }

    public string FieldName {
        get { return GetValue<string>("FieldName"); }
        set { SetValue("FieldName", value); }
    }

    public string FieldRowName{
        get { return GetValue<string>("FieldRowName"); }
        set { SetValue("FieldRowName", value); }
    }

    public string FieldDataName {
        get { return GetValue<string>("FieldDataName"); }
        set { SetValue("FieldDataName", value); }
    }
}
