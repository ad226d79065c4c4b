namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("preprDoplnUdajType", Namespace="")]
    public class PreprDoplnUdajType {
        
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string Zkrat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public string Popis {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
        public string Poznamka {
            get;
            set;
        }
    }
}
