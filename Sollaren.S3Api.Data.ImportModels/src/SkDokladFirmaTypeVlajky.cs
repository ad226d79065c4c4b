using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("SkDokladFirmaTypeVlajky", Namespace = "", AnonymousType = true)]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class SkDokladFirmaTypeVlajky
{
    [XmlElement("Global")]
    public VlajkaType Global { get; set; }

    [XmlElement("User")]
    public VlajkaType User { get; set; }
}
