/*
 * Model node holding two values, DeclaredType and ModelNodePath, in its name-keyed store. It has
 * no calculators, so neither value has a computed fallback in this class, unlike
 * ModelMemberModelMemberAdditionalMember.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.Xpo.MetaData;

namespace ModelAssembly {
    public class ModelMemberModelMemberCommon : ModelNode, IModelMemberModelMemberCommon {

        /// <summary>
        /// The type is edited as text through a converter named by assembly-qualified string. Both
        /// properties share one category so they appear together.
        /// </summary>
        [Category("eVallera.ModelMembers")]
        [TypeConverter("Vallera.Persistent.Base.Xpo.MetaData.StringToModelTypeConverter, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
        public System.Type DeclaredType {
            get { return GetValue<System.Type>("DeclaredType"); }
            set { SetValue<System.Type>("DeclaredType", value); }
        }
        [Category("eVallera.ModelMembers")]
        public string ModelNodePath {
            get { return GetValue<string>("ModelNodePath"); }
            set { SetValue<string>("ModelNodePath", value); }
        }

        public ModelMemberModelMemberCommon(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        public static ModelNode ModelMemberModelMemberCommon_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMemberModelMemberCommon(nodeInfo, nodeId);
        }
    }
}
