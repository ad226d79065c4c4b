namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZasobaTypePc", Namespace="")]
public class ZasobaTypePc : ProdejniCenaType {
    
    [System.Xml.Serialization.XmlElementAttribute("Hladina")]
    public CenovaHladinaType Hladina { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("DealerSkupina", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public object DealerSkupina { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("SDPH", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public bool Sdph { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SdphSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Zaok", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string Zaok { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("ZpusobZao", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string ZpusobZao { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Mena")]
    public MenaType Mena { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("VypPrCeny", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string VypPrCeny { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("VychA", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string VychA { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("ZpusobZmA", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string ZpusobZmA { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("VychB", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string VychB { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("ZpusobZmB", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    public string ZpusobZmB { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Cena1", typeof(CenaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CenaType Cena1 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Cena2", typeof(CenaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CenaType Cena2 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Cena3", typeof(CenaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CenaType Cena3 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Cena4", typeof(CenaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CenaType Cena4 { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Cena5", typeof(CenaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CenaType Cena5 { get; set; }
}
