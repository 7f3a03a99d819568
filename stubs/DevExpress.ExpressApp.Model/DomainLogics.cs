// Stand-in for the XAF domain-logic classes the model assembly calls. Each computes from the node
// it is given where its name says what (a caption from the node's id, a setter storing its value,
// a view as object view, a member's owning class); otherwise it gives the type's empty value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Model.DomainLogics {
    public class ModelBOModelClassMembersLogic {
        public static void AfterConstruction(IModelBOModelClassMembers members) { }
    }

    public class ModelDashboardViewItemLogic {
        public static IModelList<IModelView> Get_Views(IModelDashboardViewItem item) { return new ModelList<IModelView>(); }
    }

    public class ModelListViewDomainLogic {
        public static bool Get_FilterEnabled(IModelListView view) { return false; }
        public static bool Get_AllowEdit(IModelListView view) { return false; }
        public static void Set_FreezeColumnIndices(IModelListView view, bool value) {
            ((ModelNode)view).SetValue("FreezeColumnIndices", value);
        }
    }

    public class ModelMemberLogic {
        public static Type Get_Type(IModelMember member) { return null; }
        // The class node the member belongs to: its nearest ancestor that is a class.
        public static IModelClass Get_ModelClass(IModelMember member) {
            var node = ((ModelNode)member).Parent;
            while (node != null && !(node is IModelClass))
                node = node.Parent;
            return (IModelClass)node;
        }
        public static IMemberInfo Get_MemberInfo(IModelMember member) { return null; }
        public static int Get_Size(IModelMember member) { return 0; }
        public static AllowAdd Get_AllowAdd(IModelMember member) { return default(AllowAdd); }
        public static string Get_DataSourceCriteriaProperty(IModelMember member) { return null; }
        public static bool? Get_IsVisibleInDetailView(IModelMember member) { return null; }
        public static bool? Get_IsVisibleInLookupListView(IModelMember member) { return null; }
        public static bool? Get_IsVisibleInListView(IModelMember member) { return null; }
        public static string Get_EditMask(IModelMember member) { return null; }
        public static Editors.EditMaskType Get_EditMaskType(IModelMember member) { return default(Editors.EditMaskType); }
        public static bool Get_IsPassword(IModelMember member) { return false; }
        public static string Get_DisplayFormat(IModelMember member) { return null; }
        public static int Get_RowCount(IModelMember member) { return 0; }
        public static bool Get_AllowEdit(IModelMember member) { return false; }
        public static string Get_LookupProperty(IModelMember member) { return null; }
        public static string Get_DataSourceCriteria(IModelMember member) { return null; }
        public static string Get_CaptionForTrue(IModelMember member) { return null; }
        public static string Get_CaptionForFalse(IModelMember member) { return null; }
        public static DevExpress.Persistent.Base.LookupEditorMode Get_LookupEditorMode(IModelMember member) { return default(DevExpress.Persistent.Base.LookupEditorMode); }
        public static bool Get_ImmediatePostData(IModelMember member) { return false; }
        public static IEnumerable<Type> Get_PropertyEditorTypes(IModelMember member) { return Enumerable.Empty<Type>(); }
        public static Type Get_PropertyEditorType(IModelMember member) { return null; }
        public static bool Get_AllowClear(IModelMember member) { return false; }
        public static int? Get_Index(IModelMember member) { return null; }
    }

    public class ModelObjectViewDomainLogic {
        public static string Get_Caption(IModelObjectView view) { return CaptionFromId((ModelNode)view); }

        // "FirstName" reads "First Name", "Customer_ListView" "Customer List View".
        internal static string CaptionFromId(ModelNode node) {
            return node.Id == null ? null : Regex.Replace(node.Id.Replace('_', ' '), "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }

    public class ModelViewDomainLogic {
        public static IModelObjectView Get_AsObjectView(IModelView view) { return view as IModelObjectView; }
    }
}
namespace DevExpress.ExpressApp.PivotChart {
    public class ModelMemberPivotChartVisibilityLogic {
        public static bool Get_IsVisibleInAnalysis(IModelMemberPivotChartVisibility member) { return false; }
    }
}
namespace DevExpress.ExpressApp.SystemModule {
    public class ModelNavigationItemsDomainLogic {
        public static IModelList<IModelNavigationItem> Get_AllItems(IModelRootNavigationItems items) { return new ModelList<IModelNavigationItem>(); }
        public static IModelNavigationItem Get_StartupNavigationItem(IModelRootNavigationItems items) { return null; }
    }

    public class NewItemRowPositionDomainLogic {
        public static NewItemRowPosition Get_NewItemRowPosition(IModelListViewNewItemRow view) { return default(NewItemRowPosition); }
    }
}
namespace DevExpress.ExpressApp.Validation {
    public class RuleBasePropertiesLogic {
        // A rule is named by its id.
        public static string Get_Name(IModelRuleBase rule) { return ((ModelNode)rule).Id; }
        public static void BeforeSet_TargetType(IModelRuleBase rule, Type value) { }
    }

    public class RuleCollectionPropertyPropertiesLogic {
        public static void BeforeSet_TargetCollectionPropertyName(IRuleCollectionPropertyProperties rule, string value) { }
    }

    public class RuleObjectExistsPropertiesLogic {
        public static Type Get_LooksFor(IRuleObjectExistsProperties rule) { return null; }
    }
}
namespace DevExpress.ExpressApp.ViewVariantsModule {
    public class ModelVariantLogic {
        public static IModelList<IModelView> Get_Views(IModelVariant variant) { return new ModelList<IModelView>(); }
        public static string Get_Caption(IModelVariant variant) { return DevExpress.ExpressApp.Model.DomainLogics.ModelObjectViewDomainLogic.CaptionFromId((ModelNode)variant); }
    }
}
namespace DevExpress.ExpressApp.Win.SystemModule {
    public class ShowAutoFilterRowDomainLogic {
        public static bool Get_ShowAutoFilterRow(IModelListViewShowAutoFilterRow view) { return false; }
    }

    public class ShowFindPanelDomainLogic {
        public static bool Get_ShowFindPanel(IModelListView view) { return false; }
    }
}
