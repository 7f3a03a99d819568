/*
 * Model node for an additional member with Type, Name, DeclaredType and ModelNodePath values held
 * in the node's value store. The Type and ModelNodePath calculators forward this node to
 * ModelMemberModelMemberAdditionalMemberDomainLogic for their fallbacks. Each calculator has a
 * static twin that casts a plain ModelNode and returns the result as object.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.Xpo.MetaData;

namespace ModelAssembly {
    /// <summary>
    /// It implements IModelMemberModelMemberCommon as well, so it carries the same DeclaredType and
    /// ModelNodePath pair as ModelMemberModelMemberCommon, under the same keys and category.
    /// </summary>
    public class ModelMemberModelMemberAdditionalMember : ModelNode, IModelMemberModelMemberAdditionalMember, IModelMemberModelMemberCommon {
        public System.Type Type {
            get { return GetValue<System.Type>("Type"); }
            set { SetValue<System.Type>("Type", value); }
        }
        public string Name {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }
        /// <summary>
        /// The converter is named by an assembly-qualified string, so it is resolved when the
        /// attribute is read. It turns text into a System.Type for editing.
        /// </summary>
        [TypeConverter("Vallera.Persistent.Base.Xpo.MetaData.StringToModelTypeConverter, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
        [Category("eVallera.ModelMembers")]
        public System.Type DeclaredType {
            get { return GetValue<System.Type>("DeclaredType"); }
            set { SetValue<System.Type>("DeclaredType", value); }
        }
        [Category("eVallera.ModelMembers")]
        public string ModelNodePath {
            get { return GetValue<string>("ModelNodePath"); }
            set { SetValue<string>("ModelNodePath", value); }
        }

        public ModelMemberModelMemberAdditionalMember(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        public static ModelNode ModelMemberModelMemberAdditionalMember_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMemberModelMemberAdditionalMember(nodeInfo, nodeId);
        }

        /// <summary>
        /// The fallback type comes from the domain logic, not from DeclaredType in this class, so
        /// setting DeclaredType does not change this result here.
        /// </summary>
        public System.Type GetTypeCalculator() {
            return ModelMemberModelMemberAdditionalMemberDomainLogic.Get_Type(this);
        }
        /// <summary>
        /// A node that is not a ModelMemberModelMemberAdditionalMember throws InvalidCastException,
        /// and the same applies to GetStaticModelNodePathCalculator.
        /// </summary>
        public static object GetStaticTypeCalculator(ModelNode node)
        {
            return ((ModelMemberModelMemberAdditionalMember)node).GetTypeCalculator();
        }

        public string GetModelNodePathCalculator() {
            return ModelMemberModelMemberAdditionalMemberDomainLogic.Get_ModelNodePath(this);
        }
        public static object GetStaticModelNodePathCalculator(ModelNode node)
        {
            return ((ModelMemberModelMemberAdditionalMember)node).GetModelNodePathCalculator();
        }
    }
}
