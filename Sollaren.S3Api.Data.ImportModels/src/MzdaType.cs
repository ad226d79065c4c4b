using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [XmlType("mzdaType", Namespace = "")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class MzdaType
    {
        [XmlElement("Zamestnanec")]
        [Required]
        public ZamestnanecType Zamestnanec { get; set; }

        [XmlElement("Mesic")]
        [Required]
        [MinLength(1)]
        [MaxLength(2)]
        public string Mesic { get; set; }

        [XmlElement("Rok")]
        [Required]
        public string Rok { get; set; }

        [XmlElement("PracDnu")]
        public long PracDnu { get; set; }
        [XmlIgnore]
        public bool PracDnuSpecified { get; set; }

        [XmlElement("PracHod")]
        public decimal PracHod { get; set; }
        [XmlIgnore]
        public bool PracHodSpecified { get; set; }

        [XmlElement("OdprDnu")]
        public decimal OdprDnu { get; set; }
        [XmlIgnore]
        public bool OdprDnuSpecified { get; set; }

        [XmlElement("OdprHod")]
        public decimal OdprHod { get; set; }
        [XmlIgnore]
        public bool OdprHodSpecified { get; set; }

        [XmlElement("OdprSvDnu")]
        public decimal OdprSvDnu { get; set; }
        [XmlIgnore]
        public bool OdprSvDnuSpecified { get; set; }

        [XmlElement("OdprSvHod")]
        public decimal OdprSvHod { get; set; }
        [XmlIgnore]
        public bool OdprSvHodSpecified { get; set; }

        [XmlArrayItem("Nepritomnost")]
        [XmlArray("SeznamNepritomnosti")]
        public NepritomnostType[] SeznamNepritomnosti { get; set; } = Array.Empty<NepritomnostType>();

        [XmlIgnore]
        public bool SeznamNepritomnostiSpecified =>
            SeznamNepritomnosti != null && SeznamNepritomnosti.Length > 0;

        [XmlArrayItem("MzPriplatek")]
        [XmlArray("SeznamMzPriplatku")]
        public MzdaTypeSeznamMzPriplatkuMzPriplatek[] SeznamMzPriplatku { get; set; } = Array.Empty<MzdaTypeSeznamMzPriplatkuMzPriplatek>();

        [XmlIgnore]
        public bool SeznamMzPriplatkuSpecified
        {
            get { return SeznamMzPriplatku != null && SeznamMzPriplatku.Length > 0; }
        }
    }

    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MzdaTypeSeznamNepritomnosti", Namespace = "", AnonymousType = true)]
    public class MzdaTypeSeznamNepritomnosti
    {
        [XmlElement("Nepritomnost")]
        [Required]
        public NepritomnostType[] Nepritomnost { get; set; } = Array.Empty<NepritomnostType>();
    }
}
