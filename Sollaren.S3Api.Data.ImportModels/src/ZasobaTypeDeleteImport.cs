using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("ZasobaTypeDeleteImport", Namespace = "")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class ZasobaTypeDeleteImport
{
    [XmlAttribute("ID")]
    public string Id { get; set; }

    [XmlText]
    public bool Value { get; set; }
}
