/*
 * Defines application-model node classes for pivot grid format rules, pivot areas and selection
 * state. Each property is kept in the node through string-keyed GetValue and SetValue calls rather
 * than in fields. Every class pairs a constructor that passes node info and id to ModelNode with a
 * static factory that takes the same two arguments and returns the new node as ModelNode.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using Vallera.ExpressApp.PivotGrid.Win.Model;

public class ModelFormatRule : ModelNode, IModelFormatRule {
    /// <summary>
    /// ColumnArea is declared as the default only through attribute metadata; the getter itself
    /// just returns what GetValue yields.
    /// </summary>
    [DefaultValue(PivotArea.ColumnArea)]
    public PivotArea PivotArea {
        // The key string must match in getter and setter, because it alone ties both to the same
        // stored value.
        get { return GetValue<PivotArea>("PivotArea"); }
        set { SetValue("PivotArea", value); }
    }

    public string FormatString {
        get { return GetValue<string>("FormatString"); }
        set { SetValue("FormatString", value); }
    }

    public FormatType FormatType {
        get { return GetValue<FormatType>("FormatType"); }
        set { SetValue("FormatType", value); }
    }

    /// <summary>
    /// Point is a struct, so Start.X cannot be assigned through this property; a whole new Point
    /// must be set instead.
    /// </summary>
    public Point Start {
        get { return GetValue<Point>("Start"); }
        set { SetValue("Start", value); }
    }

    public Point End {
        get { return GetValue<Point>("End"); }
        set { SetValue("End", value); }
    }

    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelFormatRule(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    public static ModelNode ModelFormatRule_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelFormatRule(nodeInfo, nodeId);
    }
}

public class ModelPivotArea : ModelNode, IModelPivotArea {
    /// <summary>
    /// Unlike ModelFormatRule.PivotArea, this property carries no DefaultValue attribute.
    /// </summary>
    public PivotArea PivotArea {
        get { return GetValue<PivotArea>("PivotArea"); }
        set { SetValue("PivotArea", value); }
    }

    public ModelPivotArea(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}

    public static ModelNode ModelPivotArea_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelPivotArea(nodeInfo, nodeId);
    }
}
public class ModelPivotGridSelection : ModelNode, IModelPivotGridSelection {
    public Rectangle Rectangle {
        get { return GetValue<Rectangle>("Rectangle"); }
        set { SetValue("Rectangle", value); }
    }

    [DefaultValue(true)]
    public bool Synchronize {
        get { return GetValue<bool>("Synchronize"); }
        set { SetValue("Synchronize", value); }
    }

    public bool RowSelection
    {
        get { return GetValue<bool>("RowSelection"); }
        set { SetValue("RowSelection", value); }
    }

    public ModelPivotGridSelection(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}

    public static ModelNode ModelPivotGridSelection_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelPivotGridSelection(nodeInfo, nodeId);
    }
}
