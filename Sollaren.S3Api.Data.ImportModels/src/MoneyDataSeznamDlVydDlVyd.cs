using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamDlVydDlVyd", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamDlVydDlVyd : SklDoklType {
    }
}
