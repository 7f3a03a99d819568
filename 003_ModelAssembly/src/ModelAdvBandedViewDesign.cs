/*
 * Holds the design settings of an advanced banded grid view in the application model. It keeps a
 * designer-edited Layout string, a raw LayoutStore text and a NodeEnabled switch, each read and
 * written through the base node's string-keyed GetValue and SetValue. The static factory builds
 * the node from its metadata and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model;

public class ModelAdvBandedViewDesign : ModelNode, IModelAdvBandedViewDesign {
    public ModelAdvBandedViewDesign(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// The default text is what the property grid shows until the designer is opened. The designer
    /// type is named by an assembly-qualified string, so it is resolved only when the grid asks for
    /// an editor.
    /// </summary>
    [DefaultValue("Use the property editor to invoke the designer")]
    [Editor("Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Design.AdvBandedViewPropertyEditor, " +
          "Vallera.ExpressApp.Win, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958",
      "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, " +
      "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Layout {
        get { return GetValue<string>("Layout"); }
        set { SetValue("Layout", value); }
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
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public static ModelNode ModelAdvBandedViewDesign_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAdvBandedViewDesign(nodeInfo, nodeId);
    }
}
