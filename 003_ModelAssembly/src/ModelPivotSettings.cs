/*
 * Defines a model node that holds pivot grid settings. Three of its string properties (Settings,
 * LayoutSettings and ChartSettings) hold setting blobs. Boolean flags control the chart, the row
 * and column totals, customization, hiding the grid, and how columns are merged. Every property is
 * a thin wrapper over GetValue and SetValue keyed by a literal name matching the property, so it
 * keeps no fields of its own. The region marks the members grouped as IModelPivotSettings members.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.PivotGrid.Win.Model;

public class ModelPivotSettings : ModelNode, IModelPivotSettingsEx
{
    public ModelPivotSettings(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId)
    {
    }

    /// <summary>
    /// Static factory mirroring the constructor and returning the node as ModelNode, for use where
    /// a creation delegate is expected.
    /// </summary>
    public static ModelNode ModelPivotSettings_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelPivotSettings(nodeInfo, nodeId);
    }
    /// <summary>
    /// The editor type is named by an assembly-qualified string, so it is resolved only when a
    /// property grid asks for it and needs no compile-time reference.
    /// </summary>
    [Category("Appearance")]
    [Editor("DevExpress.ExpressApp.PivotGrid.Win.PivotGridSettingsEditor, DevExpress.ExpressApp.PivotGrid.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
    public string Settings
    {
        get { return GetValue<string>("Settings"); }
        set { SetValue("Settings", value); }
    }

    #region IModelPivotSettings Members
    [Category("Appearance")]
    [DefaultValue(false)]
    public bool ShowChart
    {
        get
        {
            return GetValue<bool>("ShowChart");
        }
        set
        {
            SetValue("ShowChart", value);
        }
    }

    /// <summary>
    /// Unlike the other Appearance flags, this one defaults to true in its DefaultValue attribute.
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(true)]
    public bool ChartDataVertical
    {
        get
        {
            return GetValue<bool>("ChartDataVertical");
        }
        set
        {
            SetValue("ChartDataVertical", value);
        }
    }

    [Category("Appearance")]
    [DefaultValue(false)]
    public bool ShowRowTotals
    {
        get
        {
            return GetValue<bool>("ShowRowTotals");
        }
        set
        {
            SetValue("ShowRowTotals", value);
        }
    }

    [Category("Appearance")]
    [DefaultValue(false)]
    public bool ShowRowGrandTotals
    {
        get
        {
            return GetValue<bool>("ShowRowGrandTotals");
        }
        set
        {
            SetValue("ShowRowGrandTotals", value);
        }
    }

    [Category("Appearance")]
    [DefaultValue(false)]
    public bool ShowColumnTotals
    {
        get
        {
            return GetValue<bool>("ShowColumnTotals");
        }
        set
        {
            SetValue("ShowColumnTotals", value);
        }
    }

    [Category("Appearance")]
    [DefaultValue(false)]
    public bool ShowColumnGrandTotals
    {
        get
        {
            return GetValue<bool>("ShowColumnGrandTotals");
        }
        set
        {
            SetValue("ShowColumnGrandTotals", value);
        }
    }

    /// <summary>
    /// LayoutSettings and ChartSettings carry no DefaultValue attribute, so designers have no
    /// declared default to compare them against.
    /// </summary>
    [Category("Appearance")]
    public string LayoutSettings
    {
        get
        {
            return GetValue<string>("LayoutSettings");
        }
        set
        {
            SetValue("LayoutSettings", value);
        }
    }
    [Category("Appearance")]
    public string ChartSettings
    {
        get
        {
            return GetValue<string>("ChartSettings");
        }
        set
        {
            SetValue("ChartSettings", value);
        }
    }

    [Category("Behavior")]
    [DefaultValue(true)]
    public bool CustomizationEnabled
    {
        get
        {
            return GetValue<bool>("CustomizationEnabled");
        }
        set
        {
            SetValue("CustomizationEnabled", value);
        }
    }
    #endregion

    /// <summary>
    /// The two Diffs Behavior flags have opposite declared defaults: AddNewColumns is true and
    /// RemoveOldColumns is false.
    /// </summary>
    [Category("Diffs Behavior")]
    [DefaultValue(true)]
    public bool AddNewColumns
    {
        get
        {
            return GetValue<bool>("AddNewColumns");
        }
        set
        {
            SetValue("AddNewColumns", value);
        }
    }

    [Category("Diffs Behavior")]
    [DefaultValue(false)]
    public bool RemoveOldColumns
    {
        get
        {
            return GetValue<bool>("RemoveOldColumns");
        }
        set
        {
            SetValue("RemoveOldColumns", value);
        }
    }

    /// <summary>
    /// HideGrid carries neither a Category nor a DefaultValue attribute, unlike every other
    /// property here, so a property grid lists it under its default category.
    /// </summary>
    public bool HideGrid
    {
        get
        {
            return GetValue<bool>("HideGrid");
        }
        set
        {
            SetValue("HideGrid", value);
        }
    }
}
