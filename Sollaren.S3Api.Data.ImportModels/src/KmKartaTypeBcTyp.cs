using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("KmKartaTypeBcTyp", Namespace="", AnonymousType=true)]
    public enum KmKartaTypeBcTyp {
        E1,

        E8,

        [XmlEnum("UP")]
        Up,

        [XmlEnum("UE")]
        Ue,

        [XmlEnum("39")]
        Item39,

        [XmlEnum("2S")]
        Item2S,

        [XmlEnum("2I")]
        Item2I,

        [XmlEnum("2M")]
        Item2M,

        [XmlEnum("93")]
        Item93,

        [XmlEnum("12")]
        Item12,

        [XmlEnum("CB")]
        Cb,

        O,

        N,
    }
}
