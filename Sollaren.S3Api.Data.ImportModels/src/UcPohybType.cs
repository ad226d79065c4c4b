namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ucPohybType", Namespace="")]
    public class UcPohybType {
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public UcPohybTypeDeleteImport DeleteImport {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Zkrat {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Popis {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        public UcPohybTypeTyp Typ {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("Sloupec")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        public string Sloupec {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public string Pozn {get; set;}
    }
}
