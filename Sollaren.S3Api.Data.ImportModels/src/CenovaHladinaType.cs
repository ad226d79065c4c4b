namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamCenHladinCenovaHladina))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="cenovaHladinaType", Namespace="")]
public class CenovaHladinaType {
    
    [System.Xml.Serialization.XmlElementAttribute("Zkrat", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public string Zkrat { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Nazev", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string Nazev { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Pozn", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object Pozn { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Mena")]
    public MenaType Mena { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Skup", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool Skup { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SkupSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Ceny", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    public string Ceny { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("definiceCeny")]
    public DefiniceCeny DefiniceCeny { get; set; }
}
