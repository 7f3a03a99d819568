/*
 * Describes a pivot gauge setting: an Enabled flag, the pivot control type, a layout insert
 * position and the gauge provider Type, all kept through keyed GetValue and SetValue. The
 * GaugeProviderTypes list is computed by PivotFieldSortRuleDomainLogic.Get_GaugeProviderTypes,
 * reached through a static calculator that casts a plain ModelNode to ModelPivotGauge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.XtraLayout.Utils;
using Vallera.ExpressApp.PivotGrid.Win.NetIncome;

public class ModelPivotGauge : ModelNode, IModelPivotGauge {
    PivotFieldSortRuleDomainLogic logic_Vallera_ExpressApp_PivotGrid_Win_NetIncome_PivotFieldSortRuleDomainLogic = new Vallera.ExpressApp.PivotGrid.Win.NetIncome.PivotFieldSortRuleDomainLogic();

    public ModelPivotGauge(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelPivotGauge_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelPivotGauge(nodeInfo, nodeId);
    }

    public bool Enabled {
        get { return GetValue<bool>("Enabled"); }
        set { SetValue("Enabled", value); }
    }

    public PivotListEditorControlType ControlType {
        get { return GetValue<PivotListEditorControlType>("ControlType"); }
        set { SetValue("ControlType", value); }
    }

    public InsertType InsertType {
        get { return GetValue<InsertType>("InsertType"); }
        set { SetValue("InsertType", value); }
    }

    /// <summary>
    /// The TypeConverter attribute hands conversion of this Type value to StringToTypeConverterBase
    /// whenever a property grid or serializer asks for a converter.
    /// </summary>
    [TypeConverter(typeof(StringToTypeConverterBase))]
    public Type GaugeProviderType {
        get { return GetValue<Type>("GaugeProviderType"); }
        set { SetValue("GaugeProviderType", value); }
    }

    public IEnumerable<Type> GaugeProviderTypes {
        get { return GetValue<IEnumerable<Type>>("GaugeProviderTypes"); }
    }

    public IEnumerable<Type> GetGaugeProviderTypesCalculator() {
        return PivotFieldSortRuleDomainLogic.Get_GaugeProviderTypes(this);
    }
    public static object GetStaticGaugeProviderTypesCalculator(ModelNode node) {
        // The cast throws InvalidCastException for any node that is not a ModelPivotGauge.
        return ((ModelPivotGauge)node).GetGaugeProviderTypesCalculator();
    }
}
