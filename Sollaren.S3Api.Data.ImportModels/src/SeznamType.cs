using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("seznamType", Namespace = "")]
    [DesignerCategory("code")]
    [XmlInclude(typeof(MoneyDataSeznamBankDokl))]
    [XmlInclude(typeof(MoneyDataSeznamCenHladin))]
    [XmlInclude(typeof(MoneyDataSeznamCinnosti))]
    [XmlInclude(typeof(MoneyDataSeznamClenDph))]
    [XmlInclude(typeof(MoneyDataSeznamDlPrij))]
    [XmlInclude(typeof(MoneyDataSeznamDlVyd))]
    [XmlInclude(typeof(MoneyDataSeznamFaktPrij))]
    [XmlInclude(typeof(MoneyDataSeznamFaktVyd))]
    [XmlInclude(typeof(MoneyDataSeznamFirem))]
    [XmlInclude(typeof(MoneyDataSeznamIntDokl))]
    [XmlInclude(typeof(MoneyDataSeznamInvDokl))]
    [XmlInclude(typeof(MoneyDataSeznamKmKarta))]
    [XmlInclude(typeof(MoneyDataSeznamKurzListku))]
    [XmlInclude(typeof(MoneyDataSeznamMezd))]
    [XmlInclude(typeof(MoneyDataSeznamNabPrij))]
    [XmlInclude(typeof(MoneyDataSeznamNabVyd))]
    [XmlInclude(typeof(MoneyDataSeznamNovychMezd))]
    [XmlInclude(typeof(MoneyDataSeznamNovychZamestnancu))]
    [XmlInclude(typeof(MoneyDataSeznamObjPrij))]
    [XmlInclude(typeof(MoneyDataSeznamObjVyd))]
    [XmlInclude(typeof(MoneyDataSeznamPokDokl))]
    [XmlInclude(typeof(MoneyDataSeznamPoptPrij))]
    [XmlInclude(typeof(MoneyDataSeznamPoptVyd))]
    [XmlInclude(typeof(MoneyDataSeznamPredkontaci))]
    [XmlInclude(typeof(MoneyDataSeznamPredkontaciDe))]
    [XmlInclude(typeof(MoneyDataSeznamPrevodka))]
    [XmlInclude(typeof(MoneyDataSeznamPrijemka))]
    [XmlInclude(typeof(MoneyDataSeznamProdejka))]
    [XmlInclude(typeof(MoneyDataSeznamSkladu))]
    [XmlInclude(typeof(MoneyDataSeznamStredisek))]
    [XmlInclude(typeof(MoneyDataSeznamUcOsnov))]
    [XmlInclude(typeof(MoneyDataSeznamVydejka))]
    [XmlInclude(typeof(MoneyDataSeznamVyrobka))]
    [XmlInclude(typeof(MoneyDataSeznamZakazka))]
    [XmlInclude(typeof(MoneyDataSeznamZamestnancu))]
    [XmlInclude(typeof(MoneyDataSeznamZasoba))]
    public class SeznamType
    {
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypeVlajky", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class FakturaTypeVlajky
    {
        [XmlElement("Global")]
        public VlajkaType Global { get; set; }

        [XmlElement("User")]
        public VlajkaType User { get; set; }
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypeSeznamVazeb", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class FakturaTypeSeznamVazeb
    {
        [XmlElement("Vazba")]
        [Required]
        public VazbaType[] Vazba { get; set; } = [];
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypeSeznamZalPolozek", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class FakturaTypeSeznamZalPolozek
    {
        [XmlElement("Polozka")]
        public PolObjednType[] Polozka { get; set; } = [];

        [XmlIgnore]
        public bool PolozkaSpecified => (Polozka != null) && Polozka.Length != 0;
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypeSeznamUhrad", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class FakturaTypeSeznamUhrad
    {
        [XmlElement("Uhrada")]
        public UhradaType[] Uhrada { get; set; } = [];

        [XmlIgnore]
        public bool UhradaSpecified => (Uhrada != null) && Uhrada.Length != 0;
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("polFakturyType", Namespace = "")]
    [DesignerCategory("code")]
    public class PolFakturyType
    {
        [XmlElement("Popis")]
        [MaxLength(50)]
        public string Popis { get; set; }

        [XmlElement("Poznamka")]
        public object Poznamka { get; set; }

        [XmlElement("PocetMJ")]
        public decimal PocetMj { get; set; }

        [XmlIgnore]
        public bool PocetMjSpecified { get; set; }

        [XmlElement("SazbaDPH")]
        public decimal SazbaDph { get; set; }

        [XmlIgnore]
        public bool SazbaDphSpecified { get; set; }

        [XmlElement("Cena")]
        public decimal Cena { get; set; }

        [XmlIgnore]
        public bool CenaSpecified { get; set; }

        [XmlElement("SouhrnDPH")]
        public SouhrnDphPolType SouhrnDph { get; set; }

        [XmlElement("CenaTyp")]
        public PolFakturyTypeCenaTyp CenaTyp { get; set; }

        [XmlIgnore]
        public bool CenaTypSpecified { get; set; }

        [XmlElement("Sleva")]
        public decimal Sleva { get; set; }

        [XmlIgnore]
        public bool SlevaSpecified { get; set; }

        [XmlElement("Cinnost")]
        [MaxLength(10)]
        public string Cinnost { get; set; }

        [XmlElement("Poradi")]
        public decimal Poradi { get; set; }

        [XmlIgnore]
        public bool PoradiSpecified { get; set; }

        [XmlElement("KodDPH")]
        [MaxLength(10)]
        public string KodDph { get; set; }

        [XmlElement("Stredisko")]
        [MaxLength(10)]
        public string Stredisko { get; set; }

        [XmlElement("Zakazka")]
        [MaxLength(10)]
        public string Zakazka { get; set; }

        [XmlElement("Predkontac")]
        [MaxLength(10)]
        public string Predkontac { get; set; }

        [XmlElement("Valuty")]
        public decimal Valuty { get; set; }

        [XmlIgnore]
        public bool ValutySpecified { get; set; }

        [XmlElement("NesklPolozka")]
        public PolFakturyTypeNesklPolozka NesklPolozka { get; set; }

        [XmlElement("CenaPoSleve")]
        public bool CenaPoSleve { get; set; }

        [XmlIgnore]
        public bool CenaPoSleveSpecified { get; set; }

        [XmlElement("ZvlRezim")]
        public sbyte ZvlRezim { get; set; }

        [XmlIgnore]
        public bool ZvlRezimSpecified { get; set; }

        [XmlElement("ZvlDPH")]
        public decimal ZvlDph { get; set; }

        [XmlIgnore]
        public bool ZvlDphSpecified { get; set; }

        [XmlElement("RezimEET")]
        public sbyte RezimEet { get; set; }

        [XmlIgnore]
        public bool RezimEetSpecified { get; set; }

        [XmlElement("SklPolozka")]
        public PolSklDoklType SklPolozka { get; set; }

        [XmlElement("SeznamVazeb")]
        public PolFakturyTypeSeznamVazeb SeznamVazeb { get; set; }
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypePreprSeznamSluzeb", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class FakturaTypePreprSeznamSluzeb
    {
        [XmlElement("Prepr_Sluzba")]
        [Required]
        public PreprDoplnUdajType[] PreprSluzba { get; set; } = [];
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("PolFakturyTypeNesklPolozka", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class PolFakturyTypeNesklPolozka
    {
        [XmlElement("MJ")]
        [MaxLength(10)]
        public string Mj { get; set; }

        [XmlElement("Katalog")]
        [MaxLength(60)]
        public string Katalog { get; set; }

        [XmlElement("Zaloha")]
        public bool Zaloha { get; set; }

        [XmlIgnore]
        public bool ZalohaSpecified { get; set; }

        [XmlElement("ZdanZaloha")]
        public bool ZdanZaloha { get; set; }

        [XmlIgnore]
        public bool ZdanZalohaSpecified { get; set; }

        [XmlElement("TypZarDoby")]
        [MaxLength(1)]
        public string TypZarDoby { get; set; }

        [XmlElement("ZarDoba")]
        public int ZarDoba { get; set; }

        [XmlIgnore]
        public bool ZarDobaSpecified { get; set; }

        [XmlElement("Protizapis")]
        [Required]
        public object Protizapis { get; set; }

        [XmlElement("BarCode")]
        [MaxLength(20)]
        public string BarCode { get; set; }

        [XmlElement("Zkrat")]
        [MaxLength(20)]
        public string Zkrat { get; set; }

        [XmlElement("UzivCode")]
        [MaxLength(6)]
        public string UzivCode { get; set; }

        [XmlElement("Hmotnost")]
        public float Hmotnost { get; set; }

        [XmlIgnore]
        public bool HmotnostSpecified { get; set; }

        [XmlElement("PlnenoDPH", DataType = "date")]
        public DateTime PlnenoDph { get; set; }

        [XmlIgnore]
        public bool PlnenoDphSpecified { get; set; }

        [XmlElement("KonecOdpocet")]
        public bool KonecOdpocet { get; set; }

        [XmlIgnore]
        public bool KonecOdpocetSpecified { get; set; }

        [XmlElement("VyrobniCis")]
        [MaxLength(50)]
        public string VyrobniCis { get; set; }

        [XmlElement("DatExp", DataType = "date")]
        public DateTime DatExp { get; set; }

        [XmlIgnore]
        public bool DatExpSpecified { get; set; }

        [XmlElement("DatNakupu", DataType = "date")]
        public DateTime DatNakupu { get; set; }

        [XmlIgnore]
        public bool DatNakupuSpecified { get; set; }

        [XmlElement("Dodavatel")]
        public FirmaType Dodavatel { get; set; }

        [XmlElement("PredmPln")]
        public string PredmPln { get; set; }
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("PolFakturyTypeSeznamVazeb", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class PolFakturyTypeSeznamVazeb
    {
        [XmlElement("Vazba")]
        [Required]
        public VazbaType Vazba { get; set; }
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypeDokumenty", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class FakturaTypeDokumenty
    {
        [XmlElement("Dokument")]
        [Required]
        public FakturaTypeDokumentyDokument[] Dokument { get; set; } = [];
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypeDokumentyDokument", Namespace = "")]
    [DesignerCategory("code")]
    public class FakturaTypeDokumentyDokument
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute("Slozka")]
        public string Slozka { get; set; }
    }

    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypeSeznamNepPlateb", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class FakturaTypeSeznamNepPlateb
    {
        [XmlElement("NepPlatba")]
        public NepPlatbaType[] NepPlatba { get; set; } = [];

        [XmlIgnore]
        public bool NepPlatbaSpecified => (NepPlatba != null) && NepPlatba.Length != 0;
    }
}
