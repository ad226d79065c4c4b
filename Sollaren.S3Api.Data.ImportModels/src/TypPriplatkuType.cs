namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("typPriplatkuType", Namespace="")]
    public class TypPriplatkuType {
        
        [System.Xml.Serialization.XmlElementAttribute("Zkratka")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string Zkratka {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        public string Popis {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
        public string Poznamka {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Druh")]
        public PriplatekDruhType Druh {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Sazba")]
        public decimal Sazba {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SazbaSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        public TypPriplatkuTypeTyp Typ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AutoLoad")]
        public decimal AutoLoad {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoLoadSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrNahOff")]
        public bool PrNahOff {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrNahOffSpecified {
            get;
            set;
        }
    }
}
