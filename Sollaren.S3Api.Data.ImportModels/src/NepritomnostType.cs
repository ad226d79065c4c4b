using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [XmlType("nepritomnostType", Namespace = "")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class NepritomnostType
    {
        [XmlElement("Typ")]
        [Required]
        public NepritomnostTypeTyp Typ { get; set; }

        [XmlElement("Zacatek", DataType = "date")]
        [Required]
        public DateTime Zacatek { get; set; }

        [XmlElement("Konec", DataType = "date")]
        public DateTime Konec { get; set; }
        [XmlIgnore]
        public bool KonecSpecified { get; set; }

        [XmlElement("DatPorodu", DataType = "date")]
        public DateTime DatPorodu { get; set; }
        [XmlIgnore]
        public bool DatPoroduSpecified { get; set; }

        [XmlElement("OdpHodZ")]
        public decimal OdpHodZ { get; set; }
        [XmlIgnore]
        public bool OdpHodZSpecified { get; set; }

        [XmlElement("OdpHodK")]
        public decimal OdpHodK { get; set; }
        [XmlIgnore]
        public bool OdpHodKSpecified { get; set; }

        [XmlElement("KalDnu")]
        public decimal KalDnu { get; set; }
        [XmlIgnore]
        public bool KalDnuSpecified { get; set; }

        [XmlElement("PracDnu")]
        public decimal PracDnu { get; set; }
        [XmlIgnore]
        public bool PracDnuSpecified { get; set; }

        [XmlElement("Hodin")]
        public decimal Hodin { get; set; }
        [XmlIgnore]
        public bool HodinSpecified { get; set; }

        [XmlElement("SvatDnu")]
        public decimal SvatDnu { get; set; }
        [XmlIgnore]
        public bool SvatDnuSpecified { get; set; }

        [XmlElement("SvatHod")]
        public decimal SvatHod { get; set; }
        [XmlIgnore]
        public bool SvatHodSpecified { get; set; }

        [XmlElement("PokracNepr")]
        public bool PokracNepr { get; set; }
        [XmlIgnore]
        public bool PokracNeprSpecified { get; set; }

        [XmlElement("NahrMzdy")]
        public bool NahrMzdy { get; set; }
        [XmlIgnore]
        public bool NahrMzdySpecified { get; set; }

        [XmlElement("PrepocDny")]
        public bool PrepocDny { get; set; }
        [XmlIgnore]
        public bool PrepocDnySpecified { get; set; }

        [XmlElement("Pozn")]
        public string Pozn { get; set; }

        [XmlElement("KraceniVyd")]
        public decimal KraceniVyd { get; set; }
        [XmlIgnore]
        public bool KraceniVydSpecified { get; set; }
    }

    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MzdaTypeSeznamMzPriplatku", Namespace = "", AnonymousType = true)]
    public class MzdaTypeSeznamMzPriplatku
    {
        [XmlElement("MzPriplatek")]
        [Required]
        public MzdaTypeSeznamMzPriplatkuMzPriplatek[] MzPriplatek { get; set; } = Array.Empty<MzdaTypeSeznamMzPriplatkuMzPriplatek>();
    }

    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MzdaTypeSeznamMzPriplatkuMzPriplatek", Namespace = "", AnonymousType = true)]
    public class MzdaTypeSeznamMzPriplatkuMzPriplatek
    {
        [XmlElement("TypPriplatku")]
        [Required]
        public TypPriplatkuType TypPriplatku { get; set; }

        [XmlElement("PripHodin")]
        public decimal PripHodin { get; set; }
        [XmlIgnore]
        public bool PripHodinSpecified { get; set; }
    }
}
