namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamKurzListkuKurzListek))]
    [System.Xml.Serialization.XmlTypeAttribute("kurzListekType", Namespace="")]
    public class KurzListekType {
        
        private KurzType[] seznamKurzuField;
        
        public KurzListekType() {
            this.seznamKurzuField = System.Array.Empty<KurzType>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Banka")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        public string Banka {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PorCislo")]
        public decimal PorCislo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PorCisloSpecified {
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
        
        [System.Xml.Serialization.XmlArrayAttribute("SeznamKurzu")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Kurz")]
        public KurzType[] SeznamKurzu {
            get {
                return this.seznamKurzuField;
            }
            set {
                this.seznamKurzuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamKurzuSpecified {
            get {
                if ((this.seznamKurzuField == null)) {
                    return false;
                }
                if ((this.seznamKurzuField.Length == 0)) {
                    return false;
                }
                return true;
            }
        }
    }
}
