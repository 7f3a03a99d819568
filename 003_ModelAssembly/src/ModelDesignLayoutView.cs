/*
 * Defines two model nodes for layout-view designs. ModelDesignLayoutView pairs a designer-edited
 * Layout string with a LayoutStore text and a NodeEnabled flag, while ModelLayoutDesignStore keeps
 * only LayoutStore and NodeEnabled. Both store values through the base node's string-keyed
 * GetValue and SetValue. Each has a static factory that creates the node from its metadata and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.Model;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model;

public class ModelDesignLayoutView : ModelNode, IModelDesignLayoutView {
    public ModelDesignLayoutView(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Both editor types are given as strings, so a misspelt name or a missing assembly shows up
    /// only when the property grid tries to open the editor, not at build time.
    /// </summary>
    [Editor("Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Design.LayoutViewPropertyEditor, " +
            "Vallera.ExpressApp.Win, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958",
        "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, " +
        "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DefaultValue("Use the property editor to invoke the designer")]
    public string Layout {
        get { return GetValue<string>("Layout"); }
        set { SetValue("Layout", value); }
    }
    /// <summary>
    /// Uses the framework's multiline string editor, so the stored text can span several lines when
    /// edited in a property grid.
    /// </summary>
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, " +
            "Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
        "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, " +
        "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string LayoutStore {
        get { return GetValue<string>("LayoutStore"); }
        set { SetValue("LayoutStore", value); }
    }
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public static ModelNode ModelDesignLayoutView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelDesignLayoutView(nodeInfo, nodeId);
    }
}

/// <summary>
/// Uses the same LayoutStore and NodeEnabled keys as ModelDesignLayoutView but has no Layout
/// property. It carries the stored text without a designer attached.
/// </summary>
public class ModelLayoutDesignStore : ModelNode, IModelLayoutDesignStore {
    public ModelLayoutDesignStore(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, " +
          "Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
      "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, " +
      "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string LayoutStore {
        get { return GetValue<string>("LayoutStore"); }
        set { SetValue("LayoutStore", value); }
    }
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled
    {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public static ModelNode ModelLayoutDesignStore_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLayoutDesignStore(nodeInfo, nodeId);
    }
}
