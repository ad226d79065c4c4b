namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("parametrType", Namespace="")]
    public class ParametrType {
        
        private ParametrTypeDeleteImport deleteImportField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public ParametrTypeDeleteImport DeleteImport {
            get {
                return this.deleteImportField;
            }
            set {
                this.deleteImportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public ulong Id {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Nazev {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Druh")]
        public ParametrTypeDruh Druh {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        public string Typ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MJ")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string Mj {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UzivCode")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string UzivCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Hodnoty")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        public string Hodnoty {
            get;
            set;
        }
    }
}
