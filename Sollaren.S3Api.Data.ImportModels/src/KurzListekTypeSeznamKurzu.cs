namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("KurzListekTypeSeznamKurzu", Namespace="", AnonymousType=true)]
    public class KurzListekTypeSeznamKurzu {
        
        private KurzType[] kurzField;
        
        public KurzListekTypeSeznamKurzu() {
            this.kurzField = System.Array.Empty<KurzType>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kurz")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public KurzType[] Kurz {
            get {
                return this.kurzField;
            }
            set {
                this.kurzField = value;
            }
        }
    }
}
