namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="skupinaZasobType", Namespace="")]
public class SkupinaZasobType {
    
    [System.Xml.Serialization.XmlElementAttribute("Zkratka", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public string Zkratka { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Nazev", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    public string Nazev { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Poznamka", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object Poznamka { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Zkratka0", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    public string Zkratka0 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Zkratka1", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object Zkratka1 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Zkratka2", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object Zkratka2 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Zkratka3", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object Zkratka3 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Zkratka4", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object Zkratka4 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Zkratka5", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object Zkratka5 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Zkratka6", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object Zkratka6 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("konfigurace")]
    public Konfigurace Konfigurace { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("definiceCeny")]
    public DefiniceCeny DefiniceCeny { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Ceny", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    public string Ceny { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("NastSklad", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool NastSklad { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NastSkladSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("CisSkupVPL", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
    public string CisSkupVpl { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_CisOdde", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public int InCisOdde { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InCisOddeSpecified { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcPohybM")]
    public UctyPohybuType UcPohybM { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcPohybZ")]
    public UctyPohybuType UcPohybZ { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcPohybV")]
    public UctyPohybuType UcPohybV { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcVyrobkVV", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
    public string UcVyrobkVv { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("ProdejkVz", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string ProdejkVz { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("VDodLstVz", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string VDodLstVz { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("PDodLstVz", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string PDodLstVz { get; set; }
}
