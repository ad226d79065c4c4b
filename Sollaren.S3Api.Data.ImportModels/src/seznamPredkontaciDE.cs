namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("predkontaceDEType", Namespace="")]
    public class PredkontaceDeType {
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public PredkontaceDeTypeDeleteImport DeleteImport {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Zkrat {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Popis {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        public PredkontaceDeTypeTyp Typ {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("PohZak")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string PohZak {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("ZauctDPH")]
        public string ZauctDph {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Cleneni")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string Cleneni {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn {get; set;}
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PredkontaceDeTypeDeleteImport", Namespace="")]
    public class PredkontaceDeTypeDeleteImport {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {get; set;}
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id {get; set;}
    }
}
