namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamStredisekStredisko))]
    [System.Xml.Serialization.XmlTypeAttribute("strediskoType", Namespace="")]
    public class StrediskoType {
        
        private StrediskoTypeDeleteImport deleteImportField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public StrediskoTypeDeleteImport DeleteImport {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        public string Nazev {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        public string Pozn {
            get;
            set;
        }
    }
}
