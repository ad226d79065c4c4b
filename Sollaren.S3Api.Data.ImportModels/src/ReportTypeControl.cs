namespace Sollaren.S3Api.Data.ImportModels.Models;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("ReportTypeControl", AnonymousType=true, Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReportTypeControl
{
    [System.Xml.Serialization.XmlElementAttribute("CisloDavky")]
    public MessageRootType CisloDavky { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("NoEntity")]
    public MessageRootType NoEntity { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("KodAgendy")]
    public MessageRootType KodAgendy { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("HospRok")]
    public MessageRootType HospRok { get; set; }
}
