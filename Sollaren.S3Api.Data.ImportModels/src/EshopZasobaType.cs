namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("eshopZasobaType", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EshopZasobaType {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private EkategorieZasobaType[] eSkupField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("IN_Export")]
        public byte InExport { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IN_Changed")]
        public bool InChanged { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InChangedSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("CisKarty")]
        public long CisKarty { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("CisSkladu")]
        public long CisSkladu { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("eSaleID")]
        public string ESaleId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSaleName")]
        public object ESaleName { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("eSkup")]
        public EkategorieZasobaType[] ESkup {
            get {
                return this.eSkupField;
            }
            set {
                this.eSkupField = value;
            }
        }

        public EshopZasobaType() {
            this.eSkupField = System.Array.Empty<EkategorieZasobaType>();
        }
    }
}
