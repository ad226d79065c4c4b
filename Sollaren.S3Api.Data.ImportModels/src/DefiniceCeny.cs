namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("definiceCeny", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DefiniceCeny {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SDPH")]
        public bool Sdph { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SdphSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlElementAttribute("Zaok")]
        public string Zaok { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZpusobZao")]
        public DefiniceCenyZpusobZao ZpusobZao { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobZaoSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VychA")]
        public string VychA { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlElementAttribute("ZpusobZmA")]
        public string ZpusobZmA { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlElementAttribute("VychB")]
        public string VychB { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlElementAttribute("ZpusobZmB")]
        public string ZpusobZmB { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sleva1")]
        public SlevaType Sleva1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sleva2")]
        public SlevaType Sleva2 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sleva3")]
        public SlevaType Sleva3 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sleva4")]
        public SlevaType Sleva4 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sleva5")]
        public SlevaType Sleva5 { get; set; }
    }
}
