// Stand-in for the XAF attributes, list type and type converter the model assembly names.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.ExpressApp.DC {
    // Marks a class whose static Get_X/GetStatic_X methods compute X for nodes implementing the interface.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class DomainLogicAttribute : Attribute {
        public DomainLogicAttribute(Type interfaceType) {
            InterfaceType = interfaceType;
        }
        public Type InterfaceType { get; private set; }
    }
}
namespace DevExpress.ExpressApp.Model {
    public class DXDescriptionAttribute : Attribute {
        public DXDescriptionAttribute(string description) {
        }
    }

    public interface IModelList<T> : IList<T> { }

    // A computed list of model nodes, as the domain logic hands it out.
    public class ModelList<T> : List<T>, IModelList<T> { }
}
namespace DevExpress.ExpressApp.Model.Core {
    public class StringToTypeConverterBase : TypeConverter { }
}
