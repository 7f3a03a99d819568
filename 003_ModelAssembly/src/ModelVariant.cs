/*
 * Model node for a view variant. It stores a chosen View and a localizable Caption, and exposes a
 * list of candidate Views. The Views list and the computed Caption come from
 * ModelVariantLogic.Get_Views and Get_Caption, reached through static calculators that cast a
 * plain ModelNode to ModelVariant and throw for any other node type.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Attributes;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

public class ModelVariant:ModelNode,IModelVariant {
    public ModelVariant(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelVariant_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelVariant(nodeInfo,nodeId);
    }

    public IModelList<IModelView> Views {
        get { return GetValue<IModelList<IModelView>>("Views"); }
    }

    [Category("Appearance")]
    public IModelView View {
        get { return GetValue<IModelView>("View"); }
        set { SetValue("View", value); }
    }
    [LocalizableAttribute(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue("Caption", value); }
    }
    public IModelList<IModelView> GetViewsCalculator() {
        return ModelVariantLogic.Get_Views(this);
    }
    public static object GetStaticViewsCalculator(ModelNode node) {
        return ((ModelVariant)node).GetViewsCalculator();
    }        

    public string GetCaptionCalculator() {
        return ModelVariantLogic.Get_Caption(this);
    }
    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelVariant) node).GetCaptionCalculator();
    }

    /// <summary>
    /// Explicit implementation that forwards to the base node's Id. Setting the variant's Id
    /// changes the node's own identifier rather than a separate stored value.
    /// </summary>
    string IModelVariant.Id {
        get { return Id; }
        set { Id = value; }
    }
}
