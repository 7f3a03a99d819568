/*
 * Model node for tooltip control. It stores a chosen controller Type under "ToolTipController" and
 * exposes candidate controller types under "ToolTipControllers". The instance and static
 * calculator methods produce that candidate list through ModelToolTipControllerDomainLogic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.SystemModule.ToolTip;

public class ModelToolTipController : ModelNode, IModelToolTipController {
    /// <summary>
    /// Tells TypeDescriptor-based code, such as a PropertyGrid, which TypeConverter handles this
    /// Type-valued property.
    /// </summary>
    [TypeConverter(typeof(StringToTypeConverterBase))]
    public Type ToolTipController {
        get { return GetValue<Type>("ToolTipController"); }
        set { SetValue("ToolTipController", value); }
    }
    public ModelToolTipController(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelToolTipController_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelToolTipController (nodeInfo,nodeId);}
    /// <summary>
    /// Read-only, so the list is whatever the node's value store yields for this key.
    /// </summary>
    public IEnumerable<Type> ToolTipControllers {
        get { return GetValue<IEnumerable<Type>>("ToolTipControllers"); }
    }
    private ModelToolTipControllerDomainLogic logic_Vallera_ExpressApp_Win_SystemModule_ToolTip_ModelToolTipControllerDomainLogic = new ModelToolTipControllerDomainLogic();
/// <summary>
/// Hands this node to the static domain-logic method, which computes the candidate types.
/// </summary>
public IEnumerable<Type> GetToolTipControllersCalculator(){
        return ModelToolTipControllerDomainLogic.Get_ToolTipControllers(this);
    }
/// <summary>
/// Static form that takes the base ModelNode and returns object. The cast throws
/// InvalidCastException if node is not a ModelToolTipController.
/// </summary>
public static object GetStaticToolTipControllersCalculator(ModelNode node){
        return ((ModelToolTipController)node).GetToolTipControllersCalculator();
    }
}
