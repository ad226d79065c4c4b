namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("komponentaType", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KomponentaType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PocMJ")]
        public decimal PocMj { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocMjSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StavZasoby")]
        public StavZasobyType StavZasoby { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("KmKarta")]
        public KmKartaType KmKarta { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Sklad")]
        public SkladType Sklad { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Poradi")]
        public long Poradi { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoradiSpecified { get; set; }
    }
}
