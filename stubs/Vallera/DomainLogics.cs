// Stand-in for the Vallera domain-logic classes and type converter the model assembly names. Each
// computes from the node it is given where its name says what (a caption from the member's name, a
// setter storing its value); otherwise it gives the type's empty value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.ViewVariantsModule;
using Vallera.ExpressApp.PivotGrid.Win.NetIncome;
using Vallera.ExpressApp.Win.SystemModule.ToolTip;
using Vallera.Persistent.Base.General.Controllers;
using Vallera.Persistent.Base.General.Controllers.Dashboard;
using Vallera.Persistent.Base.RuntimeMembers.Model;
using Vallera.Persistent.Base.RuntimeMembers.Model.Collections;

namespace Vallera.ExpressApp.PivotGrid.Win {
    public class DashboardViewFilteredPivotDomainLogic {
        public static IModelList<IModelListView> Get_SummaryDataSourceViews(IModelDashboardViewFilterPivot filter) { return new ModelList<IModelListView>(); }
    }
}
namespace Vallera.ExpressApp.PivotGrid.Win.NetIncome {
    public class PivotDataFieldRuleDomainLogic {
        public static IModelList<IModelVariant> Get_ViewVariants(IModelPivotDataFieldRule rule) { return new ModelList<IModelVariant>(); }
    }

    public class PivotFieldSortRuleDomainLogic {
        public static IEnumerable<Type> Get_GaugeProviderTypes(IModelPivotGauge gauge) { return Enumerable.Empty<Type>(); }
    }
}
namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems {
    public class ModelRepositoryItemDomainLogic { }
}
namespace Vallera.ExpressApp.Win.SystemModule.ToolTip {
    public class ModelToolTipControllerDomainLogic {
        public static IEnumerable<Type> Get_ToolTipControllers(IModelToolTipController controller) { return Enumerable.Empty<Type>(); }
    }
}
namespace Vallera.Persistent.Base.General.Controllers {
    public class ModelClassMembersConverter : TypeConverter { }

    public class ModelObjectViewNotifiedMembersDomainLogic {
        public static string Get_NotifiedMembers(IModelObjectViewNotifiedMembers view) { return null; }
    }
}
namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public class DashboardViewFilteredDomainLogic {
        public static IModelList<IModelColumn> Get_FilteredColumns(IModelDashboardViewFilter filter) { return new ModelList<IModelColumn>(); }
        public static IModelList<IModelListView> Get_DataSourceViews(IModelDashboardViewFilter filter) { return new ModelList<IModelListView>(); }
    }
}
namespace Vallera.Persistent.Base.General.Model {
    public class ModelColumnDetailViewsDomainLogic { }
}
namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public class ModelMemberExDomainLogic {
        public static void Set_IsCalculated(IModelMemberEx member, bool value) {
            ((ModelNode)member).SetValue("IsCalculated", value);
        }
        // "FirstName" reads "First Name".
        public static string Get_Caption(IModelMemberEx member) {
            var name = ((ModelNode)member).Id;
            return name == null ? null : Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }

    public class ModelMemberModelMemberDomainLogic {
        public static Type Get_Type(IModelMemberModelMember member) { return null; }
        public static IMemberInfo Get_MemberInfo(IModelMemberModelMember member) { return null; }
        public static string Get_ModelNodePath(IModelMemberModelMember member) { return null; }
    }

    public class ModelMemberPersistentDomainLogic {
        public static IMemberInfo Get_MemberInfo(IModelMemberPersistent member) { return null; }
    }
}
namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public class ModelMemberCollectionDomainLogic {
        public static IModelList<IModelClass> Get_CollectionTypes(IModelMemberColection member) { return new ModelList<IModelClass>(); }
        public static Type Get_Type(IModelMemberColection member) { return null; }
    }

    public class ModelMemberOrphanedColectionDomainLogic {
        public static IMemberInfo Get_MemberInfo(IModelMemberOrphanedColection member) { return null; }
    }
}
namespace Vallera.Persistent.Base.Xpo.MetaData {
    public class ModelMemberModelMemberAdditionalMemberDomainLogic {
        public static Type Get_Type(IModelMemberModelMemberAdditionalMember member) { return null; }
        public static string Get_ModelNodePath(IModelMemberModelMemberAdditionalMember member) { return null; }
    }
}
