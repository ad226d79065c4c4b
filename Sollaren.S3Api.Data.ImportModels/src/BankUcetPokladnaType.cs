namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("bankUcetPokladnaType", Namespace="")]
    public class BankUcetPokladnaType {
        
        private BankUcetPokladnaTypeDeleteImport deleteImportField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public BankUcetPokladnaTypeDeleteImport DeleteImport {
            get {
                return this.deleteImportField;
            }
            set {
                this.deleteImportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Zkrat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Popis {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UcPokl")]
        public BankUcetPokladnaTypeUcPokl UcPokl {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UcPoklSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PocStav")]
        public decimal PocStav {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocStavSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Mena")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        public string Mena {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BMena")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        public string BMena {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PSKurz")]
        public decimal PsKurz {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PsKurzSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PSMnozstvi")]
        public long PsMnozstvi {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PsMnozstviSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrimUcet")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string PrimUcet {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Ucet")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        public string Ucet {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BKod")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        public string BKod {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BNazev")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string BNazev {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BZkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        public string BZkrat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IBAN")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(34)]
        public string Iban {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SWIFT")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(11)]
        public string Swift {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Uver")]
        public bool Uver {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UverSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HBID")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        public string Hbid {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HBNazev")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string HbNazev {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Druh")]
        public sbyte Druh {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TypPrijem")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string TypPrijem {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TypVydej")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string TypVydej {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pokladni")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Pokladni {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn {
            get;
            set;
        }
    }
}
