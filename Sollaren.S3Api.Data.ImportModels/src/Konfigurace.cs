namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("konfigurace", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Konfigurace {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Druh_zas")]
        public KonfiguraceDruhZas DruhZas { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhZasSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlElementAttribute("Cinnosti")]
        public string Cinnosti { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZvlRezim")]
        public sbyte ZvlRezim { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZvlRezimSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZvlDPH")]
        public decimal ZvlDph { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZvlDphSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RezimEET")]
        public sbyte RezimEet { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RezimEetSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SDPH_Nakup")]
        public decimal SdphNakup { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SdphNakupSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SDPH_Prod")]
        public decimal SdphProd { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SdphProdSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ev_Min")]
        public bool EvMin { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvMinSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ev_Max")]
        public bool EvMax { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvMaxSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Minimum")]
        public decimal Minimum { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Maximum")]
        public decimal Maximum { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MJNakup")]
        public object MjNakup { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MJProdej")]
        public object MjProdej { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("UcPrJNakup")]
        public string UcPrJNakup { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("UcPrJProde")]
        public string UcPrJProde { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("UcPrPNakup")]
        public string UcPrPNakup { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("UcPrPProde")]
        public string UcPrPProde { get; set; }
    }
}
