/*
 * Defines one application-model node class per repository-item editor kind, each deriving from
 * ModelNode and implementing its matching interface. Every class holds only a NodeEnabled flag,
 * stored in the base node's value store under the key "NodeEnabled". Each has a constructor that
 * just forwards node info and id to ModelNode, and a static _CreateNode factory that returns a new
 * instance typed as ModelNode. The classes share no state with one another.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems;

/// <summary>
/// Implements the interface that ModelPivotSpinEditRule.SpinEdit casts its "SpinEdit" child to.
/// Dropping IModelRepositoryItemSpinEdit from this declaration would make that cast throw for a
/// child of this type.
/// </summary>
public class ModelRepositoryItemSpinEdit:ModelNode,IModelRepositoryItemSpinEdit{
    /// <summary>
    /// Getter and setter must use the identical key string, or writes would land under a different
    /// entry than reads. Category groups the property under "Activation" in a PropertyGrid.
    /// DefaultValue(true) is only metadata: it assigns nothing itself, and tools compare against it
    /// to decide whether the value differs from the default.
    /// </summary>
    [Category("Activation")][DefaultValue(true)]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    /// <summary>
    /// No work of its own. All node state, including NodeEnabled, lives in the ModelNode base set
    /// up here.
    /// </summary>
    public ModelRepositoryItemSpinEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    /// <summary>
    /// The (ModelNodeInfo, string) to ModelNode signature lets the method be bound as a delegate by
    /// code that only knows the base type. A fresh node is returned on every call, never a shared
    /// one.
    /// </summary>
    public static ModelNode ModelRepositoryItemSpinEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemSpinEdit (nodeInfo,nodeId);}
}
/// <summary>
/// Same shape as the spin-edit node. The two attributes appear in the other order, which changes
/// nothing, since attribute order has no meaning in C#.
/// </summary>
public class ModelRepositoryItemTextEdit:ModelNode,IModelRepositoryItemTextEdit{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemTextEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemTextEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemTextEdit (nodeInfo,nodeId);}
}
/// <summary>
/// Button-edit node. Only NodeEnabled is stored here, so any other editor settings the interface
/// may declare are not backed by members in this class.
/// </summary>
public class ModelRepositoryItemButtonEdit:ModelNode,IModelRepositoryItemButtonEdit{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemButtonEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemButtonEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemButtonEdit (nodeInfo,nodeId);}
}
/// <summary>
/// File-data-edit node, built with the same constructor and factory pattern as its neighbours.
/// </summary>
public class ModelRepositoryItemFileDataEdit:ModelNode,IModelRepositoryItemFileDataEdit{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemFileDataEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemFileDataEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemFileDataEdit (nodeInfo,nodeId);}
}
/// <summary>
/// Popup-base node. It derives straight from ModelNode rather than from another class in this file,
/// so nothing is inherited between the popup nodes below.
/// </summary>
public class ModelRepositoryItemPopupBase:ModelNode,IModelRepositoryItemPopupBase{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemPopupBase(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemPopupBase_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemPopupBase (nodeInfo,nodeId);}
}
/// <summary>
/// The attributes sit on their own line, but they still apply to the NodeEnabled property that
/// follows.
/// </summary>
public class ModelRepositoryItemPopupBaseAutoSearchEdit:ModelNode,IModelRepositoryItemPopupBaseAutoSearchEdit{

    [Category("Activation")][DefaultValue(true)]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemPopupBaseAutoSearchEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemPopupBaseAutoSearchEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemPopupBaseAutoSearchEdit (nodeInfo,nodeId);}
}
/// <summary>
/// Combo-box node. It stays independent of ModelRepositoryItemPopupBase in this file: no class
/// relation links the two.
/// </summary>
public class ModelRepositoryItemComboBox:ModelNode,IModelRepositoryItemComboBox{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemComboBox(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemComboBox_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemComboBox (nodeInfo,nodeId);}
}
/// <summary>
/// Popup-container-edit node, with the same single NodeEnabled value keyed by name.
/// </summary>
public class ModelRepositoryItemPopupContainerEdit:ModelNode,IModelRepositoryItemPopupContainerEdit{
    [Category("Activation")][DefaultValue(true)]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemPopupContainerEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemPopupContainerEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemPopupContainerEdit (nodeInfo,nodeId);}
}
/// <summary>
/// Field-picker node. Its name lacks the "Item" part the others carry, and the factory below
/// follows the class name exactly.
/// </summary>
public class ModelRepositoryFieldPicker:ModelNode,IModelRepositoryFieldPicker{
    [Category("Activation")][DefaultValue(true)]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryFieldPicker(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryFieldPicker_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryFieldPicker (nodeInfo,nodeId);}
}
 /// <summary>
 /// Popup-expression-edit node. NodeEnabled reads and writes the same "NodeEnabled" key as every
 /// other class here, but each node instance keeps its own value.
 /// </summary>
 public class ModelRepositoryItemPopupExpressionEdit:ModelNode,IModelRepositoryItemPopupExpressionEdit{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemPopupExpressionEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemPopupExpressionEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemPopupExpressionEdit (nodeInfo,nodeId);}
}
/// <summary>
/// Popup-criteria-edit node, sharing the layout of the expression-edit node above.
/// </summary>
public class ModelRepositoryItemPopupCriteriaEdit:ModelNode,IModelRepositoryItemPopupCriteriaEdit{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemPopupCriteriaEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemPopupCriteriaEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemPopupCriteriaEdit (nodeInfo,nodeId);}
}
/// <summary>
/// Image-combo-box node. It is a separate class from ModelRepositoryItemComboBox, with no
/// inheritance between them.
/// </summary>
public class ModelRepositoryItemImageComboBox:ModelNode,IModelRepositoryItemImageComboBox{
    [Category("Activation")][DefaultValue(true)]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemImageComboBox(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemImageComboBox_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemImageComboBox (nodeInfo,nodeId);}
}
/// <summary>
/// Check-edit node. Unlike the other classes here, it also owns a domain-logic object.
/// </summary>
public class ModelRepositoryItemCheckEdit:ModelNode,IModelRepositoryItemCheckEdit{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    /// <summary>
    /// Field initializers run before the ModelNode base constructor, so every check-edit node,
    /// including ones made by the factory, gets its own ModelRepositoryItemDomainLogic instance.
    /// </summary>
    private ModelRepositoryItemDomainLogic logic_Vallera_ExpressApp_Win_ListEditors_GridListEditors_ColumnView_RepositoryItems_ModelRepositoryItemDomainLogic = new ModelRepositoryItemDomainLogic();
    public ModelRepositoryItemCheckEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    public static ModelNode ModelRepositoryItemCheckEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemCheckEdit (nodeInfo,nodeId);}
}
/// <summary>
/// Date-edit node, following the same NodeEnabled, constructor and factory pattern.
/// </summary>
public class ModelRepositoryItemDateEdit:ModelNode,IModelRepositoryItemDateEdit{
    [DefaultValue(true)][Category("Activation")]public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }
    public ModelRepositoryItemDateEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    /// <summary>
    /// As with the other factories, the result is typed as ModelNode, so callers that need the
    /// interface must cast it.
    /// </summary>
    public static ModelNode ModelRepositoryItemDateEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelRepositoryItemDateEdit (nodeInfo,nodeId);}
}
