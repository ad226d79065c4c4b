using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(MoneyDataSeznamPokDoklPokDokl))]
    [XmlTypeAttribute("pokDoklType", Namespace = "")]
    public class PokDoklType
    {
        [XmlIgnoreAttribute()]
        private NormPolozUdType[] _seznamNormPolozek;

        [XmlIgnoreAttribute()]
        private RozuctPolozUdType[] _seznamRozuctPolozek;

        [XmlIgnoreAttribute()]
        private PokDoklTypeDokumentyDokument[] _dokumenty;

        [XmlElementAttribute("DeleteImport")]
        public PokDoklTypeDeleteImport DeleteImport { get; set; }

        [XmlElementAttribute("Import")]
        public PokDoklTypeImport Import { get; set; }

        [RequiredAttribute()]
        [XmlElementAttribute("Vydej")]
        public bool Vydej { get; set; }

        /// <summary>
        /// doklad v účetním systému
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Doklad")]
        public string Doklad { get; set; }

        /// <summary>
        /// externí číslo dokladu
        /// </summary>
        [MaxLengthAttribute(50)]
        [XmlElementAttribute("EvCisDokl")]
        public string EvCisDokl { get; set; }

        /// <summary>
        /// Jednoznačná identifikace dokladu pro napojení na další systémy.
        /// </summary>
        [XmlElementAttribute("GUID")]
        public object Guid { get; set; }

        [XmlElementAttribute("EET")]
        public EetType Eet { get; set; }

        /// <summary>
        /// Způsob zaúčtování</summary>
        [XmlElementAttribute("ZpusobUctovani")]
        public sbyte ZpusobUctovani { get; set; }

        [XmlIgnoreAttribute()]
        public bool ZpusobUctovaniSpecified { get; set; }

        [XmlElementAttribute("Storno")]
        public sbyte Storno { get; set; }

        [XmlIgnoreAttribute()]
        public bool StornoSpecified { get; set; }

        [XmlElementAttribute("Del")]
        public bool Del { get; set; }

        [XmlIgnoreAttribute()]
        public bool DelSpecified { get; set; }

        /// <summary>
        /// Popis dokladu na jednom řádku.
        /// </summary>
        [MaxLengthAttribute(50)]
        [XmlElementAttribute("Popis")]
        public string Popis { get; set; }

        /// <summary>
        /// datum uskutečnění zdanitelného plnění
        /// </summary>
        [XmlElementAttribute("DatUcPr", DataType = "date")]
        public DateTime DatUcPr { get; set; }

        [XmlIgnoreAttribute()]
        public bool DatUcPrSpecified { get; set; }

        /// <summary>
        /// datum vystavení dokladu
        /// </summary>
        [XmlElementAttribute("DatVyst", DataType = "date")]
        public DateTime DatVyst { get; set; }

        [XmlIgnoreAttribute()]
        public bool DatVystSpecified { get; set; }

        /// <summary>
        /// datum splatnosti dokladu
        /// </summary>
        [XmlElementAttribute("DatPlat", DataType = "date")]
        public DateTime DatPlat { get; set; }

        [XmlIgnoreAttribute()]
        public bool DatPlatSpecified { get; set; }

        /// <summary>
        /// datum plnění
        /// </summary>
        [XmlElementAttribute("DatPln", DataType = "date")]
        public DateTime DatPln { get; set; }

        [XmlIgnoreAttribute()]
        public bool DatPlnSpecified { get; set; }

        /// <summary>
        /// datum uplatnění DPH
        /// </summary>
        [XmlElementAttribute("DatUplDPH", DataType = "date")]
        public DateTime DatUplDph { get; set; }

        [XmlIgnoreAttribute()]
        public bool DatUplDphSpecified { get; set; }

        /// <summary>
        /// číslo dokladu protistrany
        /// </summary>
        [MaxLengthAttribute(50)]
        [XmlElementAttribute("PrijatDokl")]
        public string PrijatDokl { get; set; }

        /// <summary>
        /// variabilní symbol
        /// </summary>
        [MaxLengthAttribute(20)]
        [XmlElementAttribute("VarSym")]
        public string VarSym { get; set; }

        /// <summary>
        /// specifický symbol
        /// </summary>
        [MaxLengthAttribute(20)]
        [XmlElementAttribute("ParSym")]
        public string ParSym { get; set; }

        /// <summary>
        /// adresa protistrany
        /// </summary>
        [XmlElementAttribute("Adresa")]
        public DokladFirmaType Adresa { get; set; }

        /// <summary>
        /// účet pokladny
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Pokl")]
        public string Pokl { get; set; }

        /// <summary>
        /// protiúčet
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("PrKont")]
        public string PrKont { get; set; }

        /// <summary>
        /// členění nebo rozpočet 
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Cleneni")]
        public string Cleneni { get; set; }

        /// <summary>
        /// identifikace střediska
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Stred")]
        public string Stred { get; set; }

        /// <summary>
        /// identifikace zakázky
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Zakazka")]
        public string Zakazka { get; set; }

        /// <summary>
        /// identifikace činnosti
        /// </summary>
        [MaxLengthAttribute(10)]
        [XmlElementAttribute("Cinnost")]
        public string Cinnost { get; set; }

        /// <summary>
        /// Způsob výpočtu DPH
        /// </summary>
        [XmlElementAttribute("ZpVypDPH")]
        public sbyte ZpVypDph { get; set; }

        [XmlIgnoreAttribute()]
        public bool ZpVypDphSpecified { get; set; }

        /// <summary>
        /// standardní sazba DPH
        /// </summary>
        [XmlElementAttribute("SSazba")]
        public decimal SSazba { get; set; }

        [XmlIgnoreAttribute()]
        public bool SSazbaSpecified { get; set; }

        /// <summary>
        /// snížená sazba DPH
        /// </summary>
        [XmlElementAttribute("ZSazba")]
        public decimal ZSazba { get; set; }

        [XmlIgnoreAttribute()]
        public bool ZSazbaSpecified { get; set; }

        /// <summary>
        /// Souhrn DPH
        /// </summary>
        [XmlElementAttribute("SouhrnDPH")]
        public SouhrnDphType SouhrnDph { get; set; }

        /// <summary>
        /// Celková částka
        /// </summary>
        [XmlElementAttribute("Celkem")]
        public decimal Celkem { get; set; }

        [XmlIgnoreAttribute()]
        public bool CelkemSpecified { get; set; }

        /// <summary>
        /// Zahraniční měna
        /// </summary>
        [XmlElementAttribute("Valuty")]
        public PokDoklTypeValuty Valuty { get; set; }

        /// <summary>
        /// Kód státu
        /// </summary>
        [MinLengthAttribute(2)]
        [MaxLengthAttribute(2)]
        [XmlElementAttribute("StatMOSS")]
        public string StatMoss { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [XmlElementAttribute("Pozn")]
        public object Pozn { get; set; }

        /// <summary>
        /// Řada dokladu
        /// </summary>
        [MaxLengthAttribute(5)]
        [XmlElementAttribute("DRada")]
        public string DRada { get; set; }

        /// <summary>
        ///  Číslo dokladu
        /// </summary>
        [XmlElementAttribute("DCislo")]
        public long DCislo { get; set; }

        [XmlIgnoreAttribute()]
        public bool DCisloSpecified { get; set; }

        /// <summary>
        /// vystavil
        /// </summary>
        [MaxLengthAttribute(50)]
        [XmlElementAttribute("Vyst")]
        public string Vyst { get; set; }

        [MaxLengthAttribute(10)]
        [XmlElementAttribute("TypDokl")]
        public string TypDokl { get; set; }

        [XmlElementAttribute("ZjednD")]
        public bool ZjednD { get; set; }

        [XmlIgnoreAttribute()]
        public bool ZjednDSpecified { get; set; }

        /// <remarks/>
        [XmlArrayAttribute("SeznamNormPolozek")]
        [XmlArrayItemAttribute("NormPolozka")]
        public NormPolozUdType[] SeznamNormPolozek
        {
            get
            {
                return _seznamNormPolozek;
            }
            set
            {
                _seznamNormPolozek = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool SeznamNormPolozekSpecified
        {
            get
            {
                return SeznamNormPolozek != null && SeznamNormPolozek.Length != 0;
            }
        }

        public PokDoklType()
        {
            _seznamNormPolozek = Array.Empty<NormPolozUdType>();
            _seznamRozuctPolozek = Array.Empty<RozuctPolozUdType>();
            _dokumenty = Array.Empty<PokDoklTypeDokumentyDokument>();
        }

        /// <remarks/>
        [XmlArrayAttribute("SeznamRozuctPolozek")]
        [XmlArrayItemAttribute("RozuctPolozka")]
        public RozuctPolozUdType[] SeznamRozuctPolozek
        {
            get
            {
                return _seznamRozuctPolozek;
            }
            set
            {
                _seznamRozuctPolozek = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool SeznamRozuctPolozekSpecified
        {
            get
            {
                return SeznamRozuctPolozek != null && SeznamRozuctPolozek.Length != 0;
            }
        }

        [XmlElementAttribute("MojeFirma")]
        public MojeFirmaType MojeFirma { get; set; }

        [XmlElementAttribute("Vlajky")]
        public PokDoklTypeVlajky Vlajky { get; set; }

        /// <remarks/>
        [XmlArrayAttribute("Dokumenty")]
        [XmlArrayItemAttribute("Dokument")]
        public PokDoklTypeDokumentyDokument[] Dokumenty
        {
            get
            {
                return _dokumenty;
            }
            set
            {
                _dokumenty = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool DokumentySpecified
        {
            get
            {
                return Dokumenty != null && Dokumenty.Length != 0;
            }
        }
    }
}
