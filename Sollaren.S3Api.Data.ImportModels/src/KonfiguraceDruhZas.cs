using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("KonfiguraceDruhZas", Namespace="", AnonymousType=true)]
    public enum KonfiguraceDruhZas {
        M,

        Z,

        V,

        O,
    }
}
