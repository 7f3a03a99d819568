// Stand-in for the Vallera interfaces the model assembly names (no registry serves them): only the members it reads.
using System;

namespace Vallera.ExpressApp.PivotChart {
    public interface IModelMemberAnalysisDisplayDateTime { }
}
namespace Vallera.ExpressApp.PivotChart.AnalysisControlVisibility {
    public interface IModelMemberAnalysisControlVisibility { }
}
namespace Vallera.ExpressApp.PivotChart.InPlaceEdit {
    public interface IModelMemberPivotGridInPlaceEdit { }
}
namespace Vallera.ExpressApp.PivotGrid.Win {
    public interface IModelDashboardViewFilterPivot { }
    public interface IModelPivotTopObject { }
    public interface IModelTopObject { }
}
namespace Vallera.ExpressApp.PivotGrid.Win.Model {
    public interface IModelFormatRule : IModelPivotRule { }
    public interface IModelListViewOptionsPivotGrid { }
    public interface IModelOptionsPivotGrid { }
    public interface IModelPivotArea { }
    public interface IModelPivotFieldToolTipRule : IModelPivotRule, Vallera.ExpressApp.Win.SystemModule.ToolTip.IModelToolTipController { }
    public interface IModelPivotGridGeneral { }
    public interface IModelPivotGridSelection { }
    public interface IModelPivotRule { }
    public interface IModelPivotRules { }
    public interface IModelPivotSelectionRule : IModelPivotRule { }
    public interface IModelPivotSettingsEx : DevExpress.ExpressApp.PivotGrid.IModelPivotSettings { }
    public interface IModelPivotSpinEditRule : IModelPivotRule { }
}
namespace Vallera.ExpressApp.PivotGrid.Win.NetIncome {
    public interface IModelNetIncome { }
    public interface IModelPivotDataFieldRule { }
    public interface IModelPivotDataFieldRules { }
    public interface IModelPivotGauge { }
    public interface IModelPivotNetIncome { }
}
namespace Vallera.ExpressApp.Validation {
    public interface IModelRuleCombinationOfPropertiesIsUnique { }
    public interface IModelRuleRequiredForAtLeast1Property { }
    public interface IRuleCombinationOfPropertiesIsUniqueProperties { }
}
namespace Vallera.ExpressApp.Validation.Controllers {
    public interface IModelMemberPasswordScore { }
}
namespace Vallera.ExpressApp.Validation.RuleType {
    public interface IModelRuleBaseRuleType : DevExpress.ExpressApp.Validation.IModelRuleBase { }
}
namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model {
    public interface IModelAdvBandedViewDesign { }
    public interface IModelAdvBandedViewModelAdapter { }
    public interface IModelAdvBandedViewModelAdapters { }
    public interface IModelGridBand { }
    public interface IModelGridBands { }
    public interface IModelOptionsAdvBandedView { }
}
namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems {
    public interface IModelRepositoryFieldPicker { }
    public interface IModelRepositoryItemButtonEdit { }
    public interface IModelRepositoryItemCheckEdit { }
    public interface IModelRepositoryItemComboBox { }
    public interface IModelRepositoryItemDateEdit { }
    public interface IModelRepositoryItemFileDataEdit { }
    public interface IModelRepositoryItemImageComboBox { }
    public interface IModelRepositoryItemPopupBase { }
    public interface IModelRepositoryItemPopupBaseAutoSearchEdit { }
    public interface IModelRepositoryItemPopupContainerEdit { }
    public interface IModelRepositoryItemPopupCriteriaEdit { }
    public interface IModelRepositoryItemPopupExpressionEdit { }
    public interface IModelRepositoryItemRadioGroup { }
    public interface IModelRepositoryItemRangeTrackBar { }
    public interface IModelRepositoryItemSpinEdit { }
    public interface IModelRepositoryItemTextEdit { }
    public interface IModelRepositoryItemTimeEdit { }
    public interface IModelRepositoryItemTrackBar { }
    public interface IModelRepositoryItemZoomTrackBar { }
}
namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model {
    public interface IModelDesignLayoutView { }
    public interface IModelLayoutDesignStore { }
    public interface IModelOptionsLayoutView { }
}
namespace Vallera.ExpressApp.Win.SystemModule.ToolTip {
    public interface IModelToolTipController { }
}
namespace Vallera.Persistent.Base.General.Controllers {
    public interface IModelClassNotifiedMembers { }
    public interface IModelObjectViewNotifiedMembers { }
    public interface IModelUploadControl { }
}
namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public interface IModelDashboardViewFilter { }
    public interface IModelDashboardViewItemEx { }
}
namespace Vallera.Persistent.Base.General.Model {
    public interface IModelMemberDataStoreForeignKeyCreated { }
}
namespace Vallera.Persistent.Base.General.Model.Options {
    public interface IModelGridViewModelAdapter { }
    public interface IModelGridViewModelAdapters { }
    public interface IModelListViewOptionsColumnView { }
    public interface IModelOptionsColumnView { }
    public interface IModelOptionsGridView { }
}
namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelModelAdapter { }
    public interface IModelNodeEnabled { }
}
namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public interface IModelMemberEx { }
    public interface IModelMemberModelMember { }
    public interface IModelMemberNonPersistent { }
    public interface IModelMemberPersistent { }
}
namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public interface IModelMemberColection { }
    public interface IModelMemberOrphanedColection { }
}
namespace Vallera.Persistent.Base.Validation {
    public interface IRuleMultiPropertiesValues { }
}
namespace Vallera.Persistent.Base.Validation.AtLeast1PropertyIsRequired {
    public interface IRuleRequiredForAtLeast1PropertyProperties { }
}
namespace Vallera.Persistent.Base.Validation.FromIPropertyValueValidator {
    public interface IRuleFromIPropertyValueValidatorProperties { }
}
namespace Vallera.Persistent.Base.Xpo.MetaData {
    public interface IModelMemberModelMemberAdditionalMember { }
    public interface IModelMemberModelMemberCommon { }
    public interface IModelMemberModelMembers { }
}
