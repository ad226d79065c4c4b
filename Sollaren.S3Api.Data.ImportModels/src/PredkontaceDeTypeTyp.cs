using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("PredkontaceDeTypeTyp", Namespace="", AnonymousType=true)]
    public enum PredkontaceDeTypeTyp {
        [XmlEnum("0")]
        Item0,

        [XmlEnum("1")]
        Item1,
    }
}
