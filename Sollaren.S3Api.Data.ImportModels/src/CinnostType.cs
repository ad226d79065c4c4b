namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cinnostType", Namespace="")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamCinnostiCinnost))]
    public class CinnostType {
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public CinnostTypeDeleteImport DeleteImport {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        public string Zkrat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        public string Nazev {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public string Pozn {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CinnostTypeDeleteImport", Namespace="")]
    public class CinnostTypeDeleteImport {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id {
            get;
            set;
        }
    }
}
