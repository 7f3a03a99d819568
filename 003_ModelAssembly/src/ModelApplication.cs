using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

/// <summary>
/// Root of the application model. Every node's Root is this node, so the template fallbacks read
/// Validation here and the list views read Options through Application.
/// </summary>
public class ModelApplication : ModelNode, IModelApplication, IModelApplicationValidation, IModelNode {
    public ModelApplication(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelApplication_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelApplication(nodeInfo, nodeId);
    }

    /// <summary>
    /// Child nodes read through the indexer; they have no setters.
    /// </summary>
    public IModelOptions Options {
        get { return (IModelOptions)this["Options"]; }
    }

    public IModelValidation Validation {
        get { return (IModelValidation)this["Validation"]; }
    }
}

/// <summary>
/// Application-wide options. UseServerMode is the list views' default for their own UseServerMode.
/// </summary>
public class ModelOptions : ModelNode, IModelOptions, IModelNode {
    public ModelOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptions(nodeInfo, nodeId);
    }

    [Category("Behavior")]
    public bool UseServerMode {
        get { return GetValue<bool>("UseServerMode"); }
        set { SetValue<bool>("UseServerMode", value); }
    }
}
