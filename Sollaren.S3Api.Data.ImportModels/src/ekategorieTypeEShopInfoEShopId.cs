using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("EkategorieTypeEShopInfoEShopId", Namespace="", AnonymousType=true)]
    public enum EkategorieTypeEShopInfoEShopId {
        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,

        [XmlEnum("4")]
        Item4,

        [XmlEnum("5")]
        Item5,

        [XmlEnum("6")]
        Item6,
    }
}
