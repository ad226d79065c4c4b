namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="cenaType", Namespace="")]
public class CenaType {
    
    [System.Xml.Serialization.XmlElementAttribute("Limit", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public decimal Limit { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LimitSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Cena", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public decimal Cena { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Sleva", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public decimal Sleva { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SlevaSpecified { get; set; }
}
