using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("msgZasobaType", Namespace="")]
    [DesignerCategory("code")]
    public class MsgZasobaType : MessageType {
    }
}
