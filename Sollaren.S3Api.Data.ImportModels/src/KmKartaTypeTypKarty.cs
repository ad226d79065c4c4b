using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("KmKartaTypeTypKarty", Namespace="", AnonymousType=true)]
    public enum KmKartaTypeTypKarty {
        [XmlEnum("jednoducha")]
        Jednoducha,

        [XmlEnum("sluzba")]
        Sluzba,

        [XmlEnum("sada")]
        Sada,

        [XmlEnum("komplet")]
        Komplet,

        [XmlEnum("vyrobek")]
        Vyrobek,
    }
}
