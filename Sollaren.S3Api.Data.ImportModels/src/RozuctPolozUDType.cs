using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("rozuctPolozUDType", Namespace = "")]
    public class RozuctPolozUdType
    {
        /// <summary>
        /// Text na řádku dokladu.
        /// </summary>
        [MaxLengthAttribute(50)]
        [XmlElementAttribute("Popis")]
        public string Popis { get; set; }

        /// <summary>
        /// Syntetický účet MD.
        /// </summary>
        [MaxLengthAttribute(9)]
        [XmlElementAttribute("UcMD")]
        public string UcMd { get; set; }

        /// <summary>
        /// Syntetický účet Dal.
        /// </summary>
        [MaxLengthAttribute(9)]
        [XmlElementAttribute("UcD")]
        public string UcD { get; set; }

        /// <summary>
        /// Pohyb v jakém směru se má zapsat.
        /// </summary>
        [XmlElementAttribute("Pohyb")]
        public object Pohyb { get; set; }

        /// <summary>
        /// Částka
        /// </summary>
        [XmlElementAttribute("Castka")]
        public decimal Castka { get; set; }

        [XmlIgnoreAttribute()]
        public bool CastkaSpecified { get; set; }

        /// <summary>
        /// Střediska
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Stred")]
        public string Stred { get; set; }

        /// <summary>
        /// Zakázka
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Zakazka")]
        public string Zakazka { get; set; }

        /// <summary>
        /// Činnost
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Cinnost")]
        public string Cinnost { get; set; }

        [MaxLengthAttribute(20)]
        [XmlElementAttribute("ParSym")]
        public string ParSym { get; set; }

        [MaxLengthAttribute(20)]
        [XmlElementAttribute("VarSym")]
        public string VarSym { get; set; }

        [MaxLengthAttribute(10)]
        [XmlElementAttribute("ParICO")]
        public string ParIco { get; set; }

        [MaxLengthAttribute(10)]
        [XmlElementAttribute("ICO")]
        public string Ico { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [XmlElementAttribute("Pozn")]
        public object Pozn { get; set; }

        /// <summary>
        /// Typ ceny
        /// </summary>
        [XmlElementAttribute("TypCena")]
        public bool TypCena { get; set; }

        [XmlIgnoreAttribute()]
        public bool TypCenaSpecified { get; set; }

        /// <summary>
        /// Sazba DPH v %.
        /// </summary>
        [XmlElementAttribute("SazbaDPH")]
        public decimal SazbaDph { get; set; }

        [XmlIgnoreAttribute()]
        public bool SazbaDphSpecified { get; set; }

        [XmlElementAttribute("Adresa")]
        public FirmaType Adresa { get; set; }
    }
}
