namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="vyrobniCisloType", Namespace="")]
public class VyrobniCisloType {
    
    [System.Xml.Serialization.XmlElementAttribute("VyrobniCis", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string VyrobniCis { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("DatumVyrob", DataType="date", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public System.DateTime DatumVyrob { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatumVyrobSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("CarovyKod", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    public string CarovyKod { get; set; }
}
