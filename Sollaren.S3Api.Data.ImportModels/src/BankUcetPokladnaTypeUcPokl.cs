using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("BankUcetPokladnaTypeUcPokl", Namespace="", AnonymousType=true)]
    public enum BankUcetPokladnaTypeUcPokl {
        U,

        P,
    }
}
