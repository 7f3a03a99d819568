/*
 * Defines a model node that holds the split layout of a list view: the order of the two views, the
 * flow direction and the splitter position. Each property reads and writes the node's own storage
 * through GetValue and SetValue under a literal key. The attributes only describe the properties
 * to designers.
 */
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;

public class ModelListViewSplitLayout : ModelNode, IModelListViewSplitLayout
{
    public
      ModelListViewSplitLayout(
      ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId)
    {
    }

    /// <summary>
    /// Static factory with the same parameters as the constructor, returning the new node typed as
    /// ModelNode so it fits a node-creation delegate.
    /// </summary>
    public static ModelNode ModelListViewSplitLayout_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelListViewSplitLayout(nodeInfo, nodeId);
    }
    [Category("Behavior")]
    [DefaultValue(ViewsOrder.ListViewAndDetailView)]
    public ViewsOrder ViewsOrder
    {
        get
        {
            // The key is a literal rather than derived from the property, so renaming the property
            // does not change the key.
            return GetValue<ViewsOrder>("ViewsOrder");
        }
        set
        {
            SetValue("ViewsOrder", value);
        }
    }

    [Category("Behavior")]
    [DefaultValue(FlowDirection.Vertical)]
    public FlowDirection Direction
    {
        get
        {
            return GetValue<FlowDirection>("Direction");
        }
        set
        {
            SetValue("Direction", value);
        }
    }

    /// <summary>
    /// The DefaultValue of 150 is an attribute for designers; the getter still returns whatever
    /// GetValue yields.
    /// </summary>
    [Category("Layout")]
    [DefaultValue(150)]
    public int SplitterPosition
    {
        get
        {
            return GetValue<int>("SplitterPosition");
        }
        set
        {
            SetValue("SplitterPosition", value);
        }
    }
}
