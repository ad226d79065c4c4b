namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamSkladuSklad))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="skladType", Namespace="")]
public class SkladType {
    
    [System.Xml.Serialization.XmlElementAttribute("Nazev", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public string Nazev { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("KodSkladu", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    public string KodSkladu { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("PrefSklad", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool PrefSklad { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrefSkladSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("GUID", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(38)]
    public string Guid { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("CenikSklad", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public bool CenikSklad { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("ProdejCenik", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool ProdejCenik { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProdejCenikSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Stredisko", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string Stredisko { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("PlatnoOd", DataType="date", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public System.DateTime PlatnoOd { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PlatnoOdSpecified { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("PlatnoDo", DataType="date", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public System.DateTime PlatnoDo { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PlatnoDoSpecified { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Minus", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool Minus { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinusSpecified { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Neupoz", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool Neupoz { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NeupozSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Vyber_cen", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string VyberCen { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Vyber_dod", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string VyberDod { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Zpusob", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string Zpusob { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("ProdCenyD", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool ProdCenyD { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProdCenyDSpecified { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Prepocet", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string Prepocet { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("konfigurace")]
    public Konfigurace Konfigurace { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("definiceCeny")]
    public DefiniceCeny DefiniceCeny { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Ceny", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    public string Ceny { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("SklUcet")]
    public SklUctyType SklUcet { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcPohybM")]
    public UctyPohybuType UcPohybM { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcPohybZ")]
    public UctyPohybuType UcPohybZ { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcPohybV")]
    public UctyPohybuType UcPohybV { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcPohybO")]
    public UctyPohybuType UcPohybO { get; set; }
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("EKTypPol", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool EkTypPol { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EkTypPolSpecified { get; set; }
}
