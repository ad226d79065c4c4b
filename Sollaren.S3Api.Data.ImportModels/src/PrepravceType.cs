namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("prepravceType", Namespace="")]
    public class PrepravceType {
        
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string Zkrat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public string Nazev {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
        public string Poznamka {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KodOdesil")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string KodOdesil {
            get;
            set;
        }
    }
}
