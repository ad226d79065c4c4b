namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ekategorieType", Namespace="")]
    public class EkategorieType {
        
        private EkategorieType[] seznamPodrKategoriiField;
        
        public EkategorieType() {
            this.seznamPodrKategoriiField = System.Array.Empty<EkategorieType>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public ulong Id {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Name {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Descript")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Descript {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IN_Changed")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public bool InChanged {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NoPublic")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public bool NoPublic {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eShopInfo")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public EkategorieTypeEShopInfo EShopInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SeznamPodrKategorii")]
        [System.Xml.Serialization.XmlArrayItemAttribute("eKategorie")]
        public EkategorieType[] SeznamPodrKategorii {
            get {
                return this.seznamPodrKategoriiField;
            }
            set {
                this.seznamPodrKategoriiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamPodrKategoriiSpecified {
            get {
                if ((this.seznamPodrKategoriiField == null)) {
                    return false;
                }
                if ((this.seznamPodrKategoriiField.Length == 0)) {
                    return false;
                }
                return true;
            }
        }
    }
}
