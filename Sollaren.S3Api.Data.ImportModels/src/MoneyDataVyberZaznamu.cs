using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("MoneyDataVyberZaznamu", Namespace="", AnonymousType=true)]
    public enum MoneyDataVyberZaznamu {
        [XmlEnum("0")]
        Item0,

        [XmlEnum("3")]
        Item3,

        [XmlEnum("4")]
        Item4,
    }
}
