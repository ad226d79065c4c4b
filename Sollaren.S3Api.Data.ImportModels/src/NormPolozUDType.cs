using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System;


namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("normPolozUDType", Namespace = "")]
    public class NormPolozUdType
    {
        /// <summary>
        /// Pozice položky.
        /// </summary>
        [XmlElementAttribute("Poradi")]
        public decimal Poradi { get; set; }

        [XmlIgnoreAttribute()]
        public bool PoradiSpecified { get; set; }

        /// <summary>
        /// Text na řádku dokladu.
        /// </summary>
        [MaxLengthAttribute(50)]
        [XmlElementAttribute("Popis")]
        public string Popis { get; set; }

        /// <summary>
        /// Jednotková cena na jednu dodávanou jednotku.
        /// </summary>
        [XmlElementAttribute("Cena")]
        public decimal Cena { get; set; }

        [XmlIgnoreAttribute()]
        public bool CenaSpecified { get; set; }

        [XmlElementAttribute("Valuty")]
        public decimal Valuty { get; set; }

        [XmlIgnoreAttribute()]
        public bool ValutySpecified { get; set; }

        /// <summary>
        /// Druh ceny.
        /// </summary>
        [XmlElementAttribute("CenaTyp")]
        public short CenaTyp { get; set; }

        [XmlIgnoreAttribute()]
        public bool CenaTypSpecified { get; set; }

        /// <summary>
        /// Sazba DPH v %.
        /// </summary>
        [XmlElementAttribute("SazbaDPH")]
        public decimal SazbaDph { get; set; }

        [XmlIgnoreAttribute()]
        public bool SazbaDphSpecified { get; set; }

        /// <summary>
        /// Textový popis fakturované/dodávané jednotky.
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("TextMJ")]
        public string TextMj { get; set; }

        /// <summary>
        /// Počet fakturovaných/dodávaných jednotek.
        /// </summary>
        [XmlElementAttribute("PocetMJ")]
        public decimal PocetMj { get; set; }

        [XmlIgnoreAttribute()]
        public bool PocetMjSpecified { get; set; }

        /// <summary>
        ///  protiúčet
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("PrKont")]
        public string PrKont { get; set; }

        /// <summary>
        /// Členění nebo rozpočet.
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Cleneni")]
        public string Cleneni { get; set; }

        /// <summary>
        /// Předmět plnění
        /// </summary>
        [XmlElementAttribute("PredmPln")]
        public string PredmPln { get; set; }

        /// <summary>
        /// Identifikace střediska
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Stred")]
        public string Stred { get; set; }

        /// <summary>
        /// Identifikace zakázky
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Zakazka")]
        public string Zakazka { get; set; }

        /// <summary>
        /// Identifikace činnosti
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Cinnost")]
        public string Cinnost { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [XmlElementAttribute("Poznamka")]
        public object Poznamka { get; set; }
    }
}
