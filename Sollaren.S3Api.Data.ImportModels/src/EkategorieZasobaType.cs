namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ekategorieZasobaType", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EkategorieZasobaType {
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public ulong Id { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public string Name { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Descript")]
        public string Descript { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
        public string Poznamka { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Changed")]
        public bool Changed { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Public")]
        public bool Public { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublicSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Parent")]
        public EkategorieZasobaType Parent { get; set; }
    }
}
