// Stand-in for the DevExpress XAF interfaces the model assembly names (no registry serves them): only the members it reads.
using System;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public interface IModelAppearanceRule { }
    public interface IModelAppearanceRules { }
}
namespace DevExpress.ExpressApp.DC {
    public interface IMemberInfo { }
}
namespace DevExpress.ExpressApp.Model {
    public interface IModelApplication {
        IModelOptions Options { get; }
    }
    public interface IModelBOModelClassMembers { }
    public interface IModelClass {
        Type EditorType { get; }
        IModelDetailView DefaultDetailView { get; }
        DevExpress.ExpressApp.MasterDetailMode DefaultListViewMasterDetailMode { get; }
        string DefaultListViewImage { get; }
    }
    public interface IModelClassInterfaces { }
    public interface IModelColumn { }
    public interface IModelColumns { }
    public interface IModelCommonMemberViewItem { }
    public interface IModelDashboardViewItem { }
    public interface IModelDetailView { }
    public interface IModelHiddenActions { }
    public interface IModelInterfaceLink { }
    public interface IModelListView { }
    public interface IModelListViewSplitLayout { }
    public interface IModelMember { }
    public interface IModelMergedDifferences { }
    public interface IModelNode {
        IModelNode Root { get; }
    }
    public interface IModelObjectView { }
    public interface IModelObjectViewMergedDifferences { }
    public interface IModelOptions {
        bool UseServerMode { get; }
    }
    public interface IModelSorting { }
    public interface IModelToolTip { }
    public interface IModelToolTipOptions { }
    public interface IModelView {
        string Id { get; set; }
    }
    public interface IModelViewHiddenActions { }
    public interface IModelViewItem {
        string Id { get; set; }
    }
}
namespace DevExpress.ExpressApp.PivotChart {
    public interface IModelMemberPivotChartVisibility { }
    public interface IModelPivotChartNavigation { }
}
namespace DevExpress.ExpressApp.PivotGrid {
    public interface IModelPivotListView { }
    public interface IModelPivotSettings { }
}
namespace DevExpress.ExpressApp.ReportsV2 {
    public interface IModelNavigationItemsForReports { }
}
namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelClassModifyObjectSpace {
        bool ModifyObjectSpace { get; }
    }
    public interface IModelListViewFilter { }
    public interface IModelListViewFilters { }
    public interface IModelListViewNewItemRow { }
    public interface IModelNavigationItem { }
    public interface IModelNavigationItems { }
    public interface IModelObjectViewModifyObjectSpace { }
    public interface IModelOptionsPrintingSettings { }
    public interface IModelPrintingSettings { }
    public interface IModelRootNavigationItems { }
}
namespace DevExpress.ExpressApp.Validation {
    public interface IModelApplicationValidation {
        IModelValidation Validation { get; }
    }
    public interface IModelRuleBase : DevExpress.ExpressApp.Model.IModelNode { }
    public interface IModelRuleObjectExists { }
    public interface IModelValidation {
        DevExpress.Persistent.Validation.IModelValidationdDefaultErrorMessageTemplates ErrorMessageTemplates { get; }
    }
    public interface IModelValidationContexts { }
    public interface IModelValidationRules { }
}
namespace DevExpress.ExpressApp.ViewVariantsModule {
    public interface IModelNavigationItemsVariantSettings { }
    public interface IModelVariant {
        string Id { get; set; }
    }
    public interface IModelVariants { }
    public interface IModelViewVariants { }
}
namespace DevExpress.ExpressApp.Win.SystemModule {
    public interface IModelListViewPreviewColumn { }
    public interface IModelListViewShowAutoFilterRow { }
    public interface IModelListViewShowFindPanel { }
}
namespace DevExpress.Persistent.Validation {
    public interface IModelValidationdDefaultErrorMessageTemplates { }
    public interface IRuleBaseProperties {
        string Id { get; set; }
    }
    public interface IRuleCollectionPropertyProperties { }
    public interface IRuleObjectExistsProperties { }
    public interface IRuleSearchObjectProperties { }
}
