namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("menaType", Namespace="")]
    public class MenaType {
        
        private long _mnozstvi = 1;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Kod")]
        public string Kod {
            get;
            set;
        }
        
        [System.ComponentModel.DefaultValueAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute("Mnozstvi")]
        public long Mnozstvi {
            get {
                return this._mnozstvi;
            }
            set {
                this._mnozstvi = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kurs")]
        public decimal Kurs {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KursSpecified {
            get;
            set;
        }
    }
}
