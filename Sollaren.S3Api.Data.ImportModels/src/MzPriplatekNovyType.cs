using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [XmlType("mzPriplatekNovyType", Namespace = "")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class MzPriplatekNovyType
    {
        [XmlElement("Druh")]
        [Required]
        public sbyte Druh { get; set; }

        [XmlElement("Nazev")]
        [MaxLength(50)]
        public string Nazev { get; set; }

        [XmlElement("DI_Vypocet")]
        public sbyte DiVypocet { get; set; }
        [XmlIgnore]
        public bool DiVypocetSpecified { get; set; }

        [XmlElement("HodnotaPr")]
        public decimal HodnotaPr { get; set; }
        [XmlIgnore]
        public bool HodnotaPrSpecified { get; set; }

        [XmlElement("OdpracHod")]
        public decimal OdpracHod { get; set; }
        [XmlIgnore]
        public bool OdpracHodSpecified { get; set; }

        [XmlElement("Castka")]
        public decimal Castka { get; set; }
        [XmlIgnore]
        public bool CastkaSpecified { get; set; }

        [XmlElement("PrumMzda")]
        public bool PrumMzda { get; set; }
        [XmlIgnore]
        public bool PrumMzdaSpecified { get; set; }
    }
}
