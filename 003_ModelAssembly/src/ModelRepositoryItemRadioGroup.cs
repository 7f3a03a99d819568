/*
 * Defines model node classes for radio group, track bar, range track bar, time edit and zoom track
 * bar repository items, each exposing only a NodeEnabled flag stored in the node under that key.
 * Each class forwards node info and id to ModelNode in its constructor and offers a static factory
 * with the same parameters that returns the new node as ModelNode.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems;

public class ModelRepositoryItemRadioGroup : ModelNode, IModelRepositoryItemRadioGroup {
    /// <summary>
    /// The attributes mark true as the declared default and place the flag in the Activation
    /// category; the getter itself does not apply the default.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        // The string key must stay the same in getter and setter, or they would read and write
        // different stored values.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelRepositoryItemRadioGroup(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    /// <summary>
    /// Returns a fresh node on each call; nothing is cached.
    /// </summary>
    public static ModelNode ModelRepositoryItemRadioGroup_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRepositoryItemRadioGroup(nodeInfo, nodeId);
    }
}

public class ModelRepositoryItemTrackBar : ModelNode,IModelRepositoryItemTrackBar {
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelRepositoryItemTrackBar(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    public static ModelNode ModelRepositoryItemTrackBar_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRepositoryItemTrackBar(nodeInfo, nodeId);
    }
}

/// <summary>
/// The range and single track bar nodes share no base class beyond ModelNode, so a change to one is
/// not seen by the other.
/// </summary>
public class ModelRepositoryItemRangeTrackBar : ModelNode,IModelRepositoryItemRangeTrackBar {
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelRepositoryItemRangeTrackBar(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    public static ModelNode ModelRepositoryItemRangeTrackBar_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRepositoryItemRangeTrackBar(nodeInfo, nodeId);
    }
}

public class ModelRepositoryItemTimeEdit : ModelNode, IModelRepositoryItemTimeEdit {
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelRepositoryItemTimeEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    public static ModelNode ModelRepositoryItemTimeEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRepositoryItemTimeEdit(nodeInfo, nodeId);
    }
}

/// <summary>
/// Same shape as the other four classes; only the type and interface differ.
/// </summary>
public class ModelRepositoryItemZoomTrackBar : ModelNode, IModelRepositoryItemZoomTrackBar {
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelRepositoryItemZoomTrackBar(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    public static ModelNode ModelRepositoryItemZoomTrackBar_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRepositoryItemZoomTrackBar(nodeInfo, nodeId);
    }
}
