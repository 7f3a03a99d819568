using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using System.Drawing;
using System.Windows.Forms;
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;

public class ModelModelAdaptorPivotGridControlPivotGridControl : DevExpress.ExpressApp.Model.Core.ModelNode, IModelModelAdaptorPivotGridControlPivotGridControl, Vallera.Persistent.Base.ModelAdapter.IModelNodeEnabled, DevExpress.ExpressApp.Model.IModelNode
{

    #region IModelModelAdaptorPivotGridControlPivotGridControl Members


    [Description("Gets or sets whether the control is painted grayed out, when in the disabled state.")]
    [Category("Appearance")]
    public bool?UseDisabledStatePainter
    {
        get
        {
            return GetValue<bool?>("UseDisabledStatePainter");
        }
        set
        {
            SetValue<bool?>("UseDisabledStatePainter", value);
        }
    }

    [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Description("Gets or sets the data source member which supplies data to the control.")]
    [Category("Data")]
    [Localizable(true)]
    public string DataMember
    {
        get
        {
            return GetValue<string>("DataMember");
        }
        set
        {
            SetValue<string>("DataMember", value);
        }
    }

    [Editor("DevExpress.XtraPivotGrid.Design.OLAPConnectionEditor, DevExpress.XtraPivotGrid.v13.2", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Description("Specifies a connection string to a cube in an MS Analysis Services database.")]
    [Category("Data")]
    [Localizable(true)]
    public string OLAPConnectionString
    {
        get
        {
            return GetValue<string>("OLAPConnectionString");
        }
        set
        {
            SetValue<string>("OLAPConnectionString", value);
        }
    }


    [Description("Gets or sets which data provider should be used to bind to an OLAP cube.")]
    [Category("Data")]
    public OLAPDataProvider?OLAPDataProvider
    {
        get
        {
            return GetValue<OLAPDataProvider?>("OLAPDataProvider");
        }
        set
        {
            SetValue<OLAPDataProvider?>("OLAPDataProvider", value);
        }
    }

    [Description("Gets or sets the border style for the PivotGridControl.")]
    [Category("Appearance")]
    public BorderStyles?BorderStyle
    {
        get
        {
            return GetValue<BorderStyles?>("BorderStyle");
        }
        set
        {
            SetValue<BorderStyles?>("BorderStyle", value);
        }
    }

    [Description("Provides access to the properties that control the appearance of the PivotGridControl's elements.")]
    [Category("Appearance")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances Appearance
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearances)this["Appearance"];
        }
    }

    [Description("Provides access to the properties that specify the appearances of the PivotGridControl's elements when the PivotGridControl is printed.")]
    [Category("Appearance")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint AppearancePrint
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridAppearancesPrint)this["AppearancePrint"];
        }
    }

    [Description("Provides access to the control's behavior options. ")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior OptionsBehavior
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsBehavior)this["OptionsBehavior"];
        }
    }

    [Description("Contains settings that specify the appearance and behavior of filter dropdown windows..")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup OptionsFilterPopup
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsFilterPopup)this["OptionsFilterPopup"];
        }
    }

    [Description("Provides access to the PivotGridControl's customization options. ")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx OptionsCustomization
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsCustomizationEx)this["OptionsCustomization"];
        }
    }

    [Description("Provides access to the options which control the presentation of the data fields in the PivotGrid. ")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField OptionsDataField
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsDataField)this["OptionsDataField"];
        }
    }

    [Description("Provides access to the PivotGridControl's data specific options.")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData OptionsData
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsData)this["OptionsData"];
        }
    }

    [Description("Provides access to the options controlling the display of the PivotGrid control's data in a chart control.")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource OptionsChartDataSource
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsChartDataSource)this["OptionsChartDataSource"];
        }
    }

    [Description("Provides options that control how the PivotGridControl layout is stored to/restored from a storage (a stream, XML file or system registry). ")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout OptionsLayout
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsLayout)this["OptionsLayout"];
        }
    }

    [Description("Provides access to the PivotGridControl's hint options.")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint OptionsHint
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsHint)this["OptionsHint"];
        }
    }

    [Description("Provides access to the PivotGridControl's menu options.")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu OptionsMenu
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsMenu)this["OptionsMenu"];
        }
    }

    [Description("Provides access to the PivotGridControl's selection options.")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection OptionsSelection
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsSelection)this["OptionsSelection"];
        }
    }

    [Description("Provides access to the PivotGridControl's print options. ")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint OptionsPrint
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsPrint)this["OptionsPrint"];
        }
    }

    [Description("Provides access to the PivotGridControl's display options.")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView OptionsView
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsView)this["OptionsView"];
        }
    }

    [Description("Provides access to the PivotGridControl's OLAP mode specific options. ")]
    [Category("Options")]
    public IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP OptionsOLAP
    {
        get
        {
            return (IModelModelAdaptorPivotGridControlPivotGridControlModelAdaptorPivotGridControlPivotGridOptionsOLAP)this["OptionsOLAP"];
        }
    }

    #endregion


    [Description("The description that will be reported to accessibility clients.")]
    [Localizable(true)]
    public string AccessibleDescription
    {
        get
        {
            return GetValue<string>("AccessibleDescription");
        }
        set
        {
            SetValue<string>("AccessibleDescription", value);
        }
    }
    [Localizable(true)]
    [Description("The name that will be reported to accessibility clients.")]
    public string AccessibleName
    {
        get
        {
            return GetValue<string>("AccessibleName");
        }
        set
        {
            SetValue<string>("AccessibleName", value);
        }
    }
    [Description("The role that will be reported to accessibility clients.")]
    public AccessibleRole?AccessibleRole
    {
        get
        {
            return GetValue<AccessibleRole?>("AccessibleRole");
        }
        set
        {
            SetValue<AccessibleRole?>("AccessibleRole", value);
        }
    }
    [Description("Indicates whether the control can accept data that the user drags onto it.")]
    public bool?AllowDrop
    {
        get
        {
            return GetValue<bool?>("AllowDrop");
        }
        set
        {
            SetValue<bool?>("AllowDrop", value);
        }
    }
    [RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
    [Description("Defines the edges of the container to which a certain control is bound. When a control is anchored to an edge, the distance between the control's closest edge and the specified edge will remain constant. ")]
    public AnchorStyles?Anchor
    {
        get
        {
            return GetValue<AnchorStyles?>("Anchor");
        }
        set
        {
            SetValue<AnchorStyles?>("Anchor", value);
        }
    }
    [Description("The background color of the component. ")]
    public Color BackColor
    {
        get
        {
            return GetValue<Color>("BackColor");
        }
        set
        {
            SetValue<Color>("BackColor", value);
        }
    }
    [Description("Indicates whether this component raises validation events. ")]
    public bool?CausesValidation
    {
        get
        {
            return GetValue<bool?>("CausesValidation");
        }
        set
        {
            SetValue<bool?>("CausesValidation", value);
        }
    }
    [RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
    [Description("Defines which borders of the control are bound to the container. ")]
    public DockStyle?Dock
    {
        get
        {
            return GetValue<DockStyle?>("Dock");
        }
        set
        {
            SetValue<DockStyle?>("Dock", value);
        }
    }
    [Description("Indicates whether the control is enabled.")]
    public bool?Enabled
    {
        get
        {
            return GetValue<bool?>("Enabled");
        }
        set
        {
            SetValue<bool?>("Enabled", value);
        }
    }
    [Description("The foreground color of this component, which is used to display text.")]
    public Color ForeColor
    {
        get
        {
            return GetValue<Color>("ForeColor");
        }
        set
        {
            SetValue<Color>("ForeColor", value);
        }
    }
    [Description("The coordinates of the upper-left corner of the control relative to the upper-left corner of its container.")]
    public Point Location
    {
        get
        {
            return GetValue<Point>("Location");
        }
        set
        {
            SetValue<Point>("Location", value);
        }
    }
    [Description("Specifies space between this control and another control's margin.")]
    public Padding Margin
    {
        get
        {
            return GetValue<Padding>("Margin");
        }
        set
        {
            SetValue<Padding>("Margin", value);
        }
    }
    [Description("Specifies the maximum size of the control.")]
    public Size MaximumSize
    {
        get
        {
            return GetValue<Size>("MaximumSize");
        }
        set
        {
            SetValue<Size>("MaximumSize", value);
        }
    }
    [Description("Specifies the minimum size of the control.")]
    public Size MinimumSize
    {
        get
        {
            return GetValue<Size>("MinimumSize");
        }
        set
        {
            SetValue<Size>("MinimumSize", value);
        }
    }
    [Description("Indicates whether the component should draw right-to-left for RTL languages.")]
    public RightToLeft?RightToLeft
    {
        get
        {
            return GetValue<RightToLeft?>("RightToLeft");
        }
        set
        {
            SetValue<RightToLeft?>("RightToLeft", value);
        }
    }
    [Description("The size of the control in pixels.")]
    public Size Size
    {
        get
        {
            return GetValue<Size>("Size");
        }
        set
        {
            SetValue<Size>("Size", value);
        }
    }
    [Description("Determines the index in the TAB order that this control will occupy.")]
    public int?TabIndex
    {
        get
        {
            return GetValue<int?>("TabIndex");
        }
        set
        {
            SetValue<int?>("TabIndex", value);
        }
    }
    [Description("Indicates whether the user can use the TAB key to give focus to the control.")]
    public bool?TabStop
    {
        get
        {
            return GetValue<bool?>("TabStop");
        }
        set
        {
            SetValue<bool?>("TabStop", value);
        }
    }
    [Description("When this property is true, the Cursor property of the control and its child controls is set to WaitCursor.")]
    public bool?UseWaitCursor
    {
        get
        {
            return GetValue<bool?>("UseWaitCursor");
        }
        set
        {
            SetValue<bool?>("UseWaitCursor", value);
        }
    }
    [Description("Determines whether the control is visible or hidden.")]
    public bool?Visible
    {
        get
        {
            return GetValue<bool?>("Visible");
        }
        set
        {
            SetValue<bool?>("Visible", value);
        }
    }
    [Description("Specifies the interior spacing of a control.")]
    public Padding Padding
    {
        get
        {
            return GetValue<Padding>("Padding");
        }
        set
        {
            SetValue<Padding>("Padding", value);
        }
    }
    [Description("Determines the IME (Input Method Editor) status of the object when selected.")]
    public ImeMode?ImeMode
    {
        get
        {
            return GetValue<ImeMode?>("ImeMode");
        }
        set
        {
            SetValue<ImeMode?>("ImeMode", value);
        }
    }
    #region IModelNodeEnabled Members
    [DefaultValue(true)]
    [Category("Activation")]
    public Boolean NodeEnabled
    {
        get
        {
            return GetValue<Boolean>("NodeEnabled");
        }
        set
        {
            SetValue<Boolean>("NodeEnabled", value);
        }
    }
    #endregion

    public ModelModelAdaptorPivotGridControlPivotGridControl(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
    public static ModelNode ModelModelAdaptorPivotGridControlPivotGridControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelModelAdaptorPivotGridControlPivotGridControl(nodeInfo, nodeId); }
}
