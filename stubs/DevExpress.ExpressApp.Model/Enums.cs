// Stand-in for the DevExpress XAF enums the model assembly names (no registry serves them): only the members it reads.
using System;

namespace DevExpress.Data.PivotGrid {
    public enum PivotSummaryType { Sum }
}
namespace DevExpress.ExpressApp {
    public enum MasterDetailMode { ListViewOnly }
    public enum NewItemRowPosition { }
}
namespace DevExpress.ExpressApp.Editors {
    public enum EditMaskType { }
    public enum ViewItemVisibility { Show }
}
namespace DevExpress.ExpressApp.Layout {
    public enum FlowDirection { Vertical }
    public enum ViewsOrder { ListViewAndDetailView }
}
namespace DevExpress.ExpressApp.Model {
    public enum AllowAdd { }
    public enum GroupInterval { }
}
namespace DevExpress.ExpressApp.Templates {
    public enum ActionsToolbarVisibility { Default }
}
namespace DevExpress.ExpressApp.Templates.ActionContainers {
    public enum ItemsDisplayStyle { List }
    public enum NavigationStyle { NavBar }
}
namespace DevExpress.Persistent.Base {
    public enum DataSourcePropertyIsNullMode { }
    public enum ImageEditorMode { PictureEdit, DropDownPictureEdit }
    public enum ImageSizeMode { Zoom }
    public enum LookupEditorMode { }
}
namespace DevExpress.Persistent.Validation {
    public enum CriteriaEvaluationBehavior { InTransaction }
    public enum ValidationResultType { Error }
}
namespace DevExpress.Utils {
    public enum DefaultBoolean { }
    public enum FormatType { }
    public enum ToolTipIconType { None }
}
namespace DevExpress.XtraEditors.Controls {
    public enum BorderStyles { }
}
namespace DevExpress.XtraLayout.Utils {
    public enum InsertType { }
}
namespace DevExpress.XtraPivotGrid {
    public enum AllowHideFieldsType { }
    public enum CopyCollapsedValuesMode { }
    public enum DataFieldNaming { }
    public enum DataFieldUnboundExpressionMode { }
    public enum EditorShowMode { }
    public enum FilterButtonShowMode { }
    public enum FilterPopupToolbarButtons { }
    public enum OLAPDataProvider { }
    public enum PivotArea { ColumnArea }
    public enum PivotChartDataProvideMode { }
    public enum PivotChartDataProvidePriority { }
    public enum PivotChartFieldValuesProvideMode { }
    public enum PivotDataArea { }
    public enum PivotDefaultMemberFields { }
    public enum PivotGridBestFitMode { }
    public enum PivotGridResetOptions { }
    public enum PivotGridScrolling { }
    public enum PivotGroupFilterMode { }
    public enum PivotGroupInterval { }
    public enum PivotRowTotalsLocation { }
    public enum PivotShowButtonModeEnum { }
    public enum PivotSortBySummaryOrder { }
    public enum PivotTotalsLocation { }
}
namespace DevExpress.XtraPivotGrid.Customization {
    public enum CustomizationFormAllowedLayouts { }
    public enum CustomizationFormLayout { }
    public enum CustomizationFormStyle { }
}
namespace DevExpress.XtraPrinting {
    public enum VerticalContentSplitting { }
}
