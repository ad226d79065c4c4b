namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("souhrnDPHPolType", Namespace="")]
    public class SouhrnDphPolType {
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad_MJ")]
        public decimal ZakladMj {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakladMjSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH_MJ")]
        public decimal DphMj {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DphMjSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad")]
        public decimal Zaklad {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakladSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH")]
        public decimal Dph {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DphSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Valuty")]
        public SouhrnDphPolTypeValuty Valuty {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SouhrnDphPolTypeValuty", Namespace="", AnonymousType=true)]
    public class SouhrnDphPolTypeValuty {
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad_MJ")]
        public decimal ZakladMj {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakladMjSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH_MJ")]
        public decimal DphMj {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DphMjSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad")]
        public decimal Zaklad {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakladSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH")]
        public decimal Dph {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DphSpecified {
            get;
            set;
        }
    }
}
