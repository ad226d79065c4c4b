namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("kurzType", Namespace="")]
    public class KurzType {
        
        [System.Xml.Serialization.XmlElementAttribute("Banka")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        public string Banka {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Datum", DataType="date")]
        public System.DateTime Datum {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kod")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        public string Kod {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zeme")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Zeme {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Mnozstvi")]
        public decimal Mnozstvi {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MnozstviSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NBStred")]
        public decimal NbStred {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NbStredSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DevizyNakup")]
        public decimal DevizyNakup {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DevizyNakupSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DevizyProdej")]
        public decimal DevizyProdej {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DevizyProdejSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ValutyNakup")]
        public decimal ValutyNakup {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValutyNakupSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ValutyProdej")]
        public decimal ValutyProdej {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValutyProdejSpecified {
            get;
            set;
        }
    }
}
