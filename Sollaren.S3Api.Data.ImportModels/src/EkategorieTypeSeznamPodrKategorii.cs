namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("EkategorieTypeSeznamPodrKategorii", Namespace="", AnonymousType=true)]
    public class EkategorieTypeSeznamPodrKategorii {
        
        private EkategorieType[] eKategorieField;
        
        public EkategorieTypeSeznamPodrKategorii() {
            this.eKategorieField = System.Array.Empty<EkategorieType>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eKategorie")]
        public EkategorieType[] EKategorie {
            get {
                return this.eKategorieField;
            }
            set {
                this.eKategorieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EKategorieSpecified {
            get {
                if ((this.eKategorieField == null)) {
                    return false;
                }
                if ((this.eKategorieField.Length == 0)) {
                    return false;
                }
                return true;
            }
        }
    }
}
