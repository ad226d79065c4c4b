using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("KonecPrijFirmaTypeIsdoc", Namespace = "", AnonymousType = true)]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class KonecPrijFirmaTypeIsdoc
{
    [XmlAttribute("OznacDok")]
    public string OznacDok { get; set; }

    [XmlAttribute("IdZboziKupujici")]
    public string IdZboziKupujici { get; set; }

    [XmlAttribute("IdZboziProdejce1")]
    public string IdZboziProdejce1 { get; set; }

    [XmlAttribute("IdZboziProdejce2")]
    public string IdZboziProdejce2 { get; set; }

    [XmlAttribute("IdZboziProdejce3")]
    public string IdZboziProdejce3 { get; set; }

    [XmlAttribute("Katalog")]
    public string Katalog { get; set; }

    [XmlAttribute("UzivCode")]
    public string UzivCode { get; set; }
}
