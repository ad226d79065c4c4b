namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("UcPohybTypeDeleteImport", Namespace="")]
    public class UcPohybTypeDeleteImport {
        
        private string idField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {
            get;
            set;
        }
    }
}
