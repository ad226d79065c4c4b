namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("predkontaceType", Namespace="")]
    [System.Xml.Serialization.XmlInclude(typeof(MoneyDataSeznamPredkontaciPredkontace))]
    public class PredkontaceType {
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public PredkontaceTypeDeleteImport DeleteImport {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Zkrat {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        public PredkontaceTypeTyp Typ {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Popis {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcMD")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcMd {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcD")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcD {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("ZauctDPH")]
        public string ZauctDph {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UctovatLed")]
        public bool UctovatLed {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UctovatLedSpecified {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("TypCeny")]
        public PredkontaceTypeTypCeny TypCeny {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypCenySpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcLedMD")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcLedMd {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcLedD")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcLedD {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Cleneni")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string Cleneni {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn {get; set;}
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PredkontaceTypeDeleteImport", Namespace="")]
    public class PredkontaceTypeDeleteImport {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {get; set;}
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id {get; set;}
    }
}
