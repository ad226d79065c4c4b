namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("uctyPohybuType", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UctyPohybuType {
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcProdejk")]
        public string UcProdejk { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcPrijemk")]
        public string UcPrijemk { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcVydejky")]
        public string UcVydejky { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcVyrobky")]
        public string UcVyrobky { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcVDodLst")]
        public string UcVDodLst { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcPDodLst")]
        public string UcPDodLst { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcManko")]
        public string UcManko { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcPreb")]
        public string UcPreb { get; set; }
    }
}
