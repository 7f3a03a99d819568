using System.Xml.Serialization;
using DorviNor.Bo;

namespace DorviNor.Constants
{
    /// <summary>
    /// Contains xml serializer because their creation is too slow.
    /// </summary>
    static class XmlSerializers
    {
        /// <summary>
        /// Contains xml serializer because their creation is too slow.
        /// </summary>
        public static XmlSerializer LocalProductUpdateInfos = new XmlSerializer(typeof(LocalProductUpdateInfo[]));
    }
}
