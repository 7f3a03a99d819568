/*
 * Defines pivot data-field rules. ModelPivotDataFieldRules is a typed list of rule nodes, and each
 * ModelPivotDataFieldRule stores an Enabled flag, a summary type defaulting to Sum, a chosen view
 * variant, a gauge text format and an OverHead number. Its ViewVariants list is computed by
 * PivotDataFieldRuleDomainLogic.Get_ViewVariants, reached through a static calculator.
 */
using System.ComponentModel;
using DevExpress.Data.PivotGrid;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.ViewVariantsModule;
using Vallera.ExpressApp.PivotGrid.Win.NetIncome;

public class ModelPivotDataFieldRules: ModelNodeList<IModelPivotDataFieldRule>, IModelPivotDataFieldRules {
    public ModelPivotDataFieldRules(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelPivotDataFieldRules_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelPivotDataFieldRules(nodeInfo,nodeId);
    }
}
public class ModelPivotDataFieldRule : ModelNode, IModelPivotDataFieldRule {
    PivotDataFieldRuleDomainLogic logic_Vallera_ExpressApp_PivotGrid_Win_NetIncome_PivotDataFieldRuleDomainLogic = new Vallera.ExpressApp.PivotGrid.Win.NetIncome.PivotDataFieldRuleDomainLogic();

    public ModelPivotDataFieldRule(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelPivotDataFieldRule_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelPivotDataFieldRule(nodeInfo,nodeId);
    }

    public bool Enabled {
        get { return GetValue<bool>("Enabled"); }
        set { SetValue("Enabled", value); }
    }

    [DefaultValue(PivotSummaryType.Sum)]
    public PivotSummaryType SummaryType {
        get { return GetValue<PivotSummaryType>("SummaryType"); }
        set { SetValue("SummaryType", value); }
    }

    public IModelVariant ViewVariant {
        get { return GetValue<IModelVariant>("ViewVariant"); }
        set { SetValue("ViewVariant", value); }
    }

    public IModelList<IModelVariant> ViewVariants {
        get { return GetValue<IModelList<IModelVariant>>("ViewVariants"); }
    }

    /// <summary>
    /// Read as a .NET composite format, {1:F2} prints the second argument with two decimal places,
    /// and the leading dollar sign is literal text.
    /// </summary>
    [DefaultValue("${1:F2}")]
    public string GaugeTextFormat {
        get { return GetValue<string>("GaugeTextFormat"); }
        set { SetValue("GaugeTextFormat", value); }
    }

    [DefaultValue(100f)]
    public float OverHead {
        get { return GetValue<float>("OverHead"); }
        set { SetValue("OverHead", value); }
    }

    public IModelList<IModelVariant> GetViewVariantsCalculator() {
        // Passes this node to PivotDataFieldRuleDomainLogic.Get_ViewVariants and returns its list
        // unchanged.
        return PivotDataFieldRuleDomainLogic.Get_ViewVariants(this);
    }
    /// <summary>
    /// Static entry that receives only the base node type. It casts to ModelPivotDataFieldRule, so
    /// any other node type throws InvalidCastException, then defers to the instance calculator.
    /// </summary>
    public static object GetStaticViewVariantsCalculator(ModelNode node) {
        return ((ModelPivotDataFieldRule)node).GetViewVariantsCalculator();
    }
}
