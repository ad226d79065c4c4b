namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="alternativaPrislusenstviType", Namespace="")]
public class AlternativaPrislusenstviType {
    
    [System.Xml.Serialization.XmlElementAttribute("Popis", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string Popis { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("PocMJ", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public decimal PocMj { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Poradi", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public decimal Poradi { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("DruhKomp", typeof(AlternativaPrislusenstviTypeDruhKomp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public AlternativaPrislusenstviTypeDruhKomp DruhKomp { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DruhKompSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Symetric", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("1")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public bool Symetric { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("KmKarta", typeof(KmKartaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public KmKartaType KmKarta { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Sklad", typeof(SkladType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public SkladType Sklad { get; set; }
}
