namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="dodavkaType", Namespace="")]
public class DodavkaType {
    
    [System.Xml.Serialization.XmlElementAttribute("Oznaceni", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    public string Oznaceni { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("DatExp", DataType="date", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public System.DateTime DatExp { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatExpSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("PocetMJ", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public decimal PocetMj { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PocetMjSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Cena", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public decimal Cena { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CenaSpecified { get; set; }
}
