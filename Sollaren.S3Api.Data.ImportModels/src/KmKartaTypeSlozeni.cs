namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("KmKartaTypeSlozeni", Namespace="", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KmKartaTypeSlozeni {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private KomponentaType[] komponentaField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Komponenta")]
        public KomponentaType[] Komponenta {
            get {
                return this.komponentaField;
            }
            set {
                this.komponentaField = value;
            }
        }

        public KmKartaTypeSlozeni() {
            this.komponentaField = System.Array.Empty<KomponentaType>();
        }
    }
}
