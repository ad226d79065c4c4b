using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [XmlInclude(typeof(MoneyDataSeznamNabPrijNabPrij))]
    [XmlInclude(typeof(MoneyDataSeznamNabVydNabVyd))]
    [XmlInclude(typeof(MoneyDataSeznamObjPrijObjPrij))]
    [XmlInclude(typeof(MoneyDataSeznamObjVydObjVyd))]
    [XmlInclude(typeof(MoneyDataSeznamPoptPrijPoptPrij))]
    [XmlInclude(typeof(MoneyDataSeznamPoptVydPoptVyd))]
    [XmlType("objednavkaType", Namespace = "")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ObjednavkaType
    {
        [XmlElement("DeleteImport")]
        public ObjednavkaTypeDeleteImport DeleteImport { get; set; }

        [XmlElement("Doklad")]
        [MaxLength(10)]
        public string Doklad { get; set; }

        [XmlElement("Popis")]
        [MaxLength(50)]
        public string Popis { get; set; }

        [XmlElement("Poznamka")]
        public object Poznamka { get; set; }

        [XmlElement("TextPredPo")]
        public object TextPredPo { get; set; }

        [XmlElement("TextZaPol")]
        public object TextZaPol { get; set; }

        [XmlElement("Vystaveno", DataType = "date")]
        public DateTime Vystaveno { get; set; }
        [XmlIgnore]
        public bool VystavenoSpecified { get; set; }

        [XmlElement("Vyridit_do", DataType = "date")]
        public DateTime VyriditDo { get; set; }
        [XmlIgnore]
        public bool VyriditDoSpecified { get; set; }

        [XmlElement("Vyrizeno", DataType = "date")]
        public DateTime Vyrizeno { get; set; }
        [XmlIgnore]
        public bool VyrizenoSpecified { get; set; }

        [XmlElement("DodOdb")]
        public DokladFirmaType DodOdb { get; set; }

        [XmlElement("KonecPrij")]
        public KonecPrijFirmaType KonecPrij { get; set; }

        [XmlElement("KPFromOdb")]
        public bool KpFromOdb { get; set; }
        [XmlIgnore]
        public bool KpFromOdbSpecified { get; set; }

        [XmlElement("SouhrnDPH")]
        public SouhrnDphType SouhrnDph { get; set; }

        [XmlElement("Celkem")]
        public decimal Celkem { get; set; }
        [XmlIgnore]
        public bool CelkemSpecified { get; set; }

        [XmlElement("DRada")]
        [MaxLength(5)]
        public string DRada { get; set; }

        [XmlElement("DCislo")]
        public long DCislo { get; set; }
        [XmlIgnore]
        public bool DCisloSpecified { get; set; }

        [XmlElement("Stredisko")]
        [MaxLength(10)]
        public string Stredisko { get; set; }

        [XmlElement("Zakazka")]
        [MaxLength(10)]
        public string Zakazka { get; set; }

        [XmlElement("Cinnost")]
        [MaxLength(10)]
        public string Cinnost { get; set; }

        [XmlElement("Vystavil")]
        [MaxLength(50)]
        public string Vystavil { get; set; }

        [XmlElement("NeRezervov")]
        public bool NeRezervov { get; set; }
        [XmlIgnore]
        public bool NeRezervovSpecified { get; set; }

        [XmlElement("PevneCeny")]
        public bool PevneCeny { get; set; }
        [XmlIgnore]
        public bool PevneCenySpecified { get; set; }

        [XmlElement("PlatPodm")]
        [MaxLength(20)]
        public string PlatPodm { get; set; }

        [XmlElement("Doprava")]
        [MaxLength(20)]
        public string Doprava { get; set; }

        [XmlElement("CasVystave", DataType = "time")]
        public DateTime CasVystave { get; set; }
        [XmlIgnore]
        public bool CasVystaveSpecified { get; set; }

        [XmlElement("DatumVysta", DataType = "date")]
        public DateTime DatumVysta { get; set; }
        [XmlIgnore]
        public bool DatumVystaSpecified { get; set; }

        [XmlElement("Nadpis")]
        [MaxLength(50)]
        public string Nadpis { get; set; }

        [XmlElement("VyriditNej", DataType = "date")]
        public DateTime VyriditNej { get; set; }
        [XmlIgnore]
        public bool VyriditNejSpecified { get; set; }

        [XmlElement("ZkratkaTyp")]
        [MaxLength(10)]
        public string ZkratkaTyp { get; set; }

        [XmlElement("PrimDoklad")]
        [MaxLength(20)]
        public string PrimDoklad { get; set; }

        [XmlElement("VarSymbol")]
        [MaxLength(20)]
        public string VarSymbol { get; set; }

        [XmlElement("NeVyrizova")]
        public bool NeVyrizova { get; set; }
        [XmlIgnore]
        public bool NeVyrizovaSpecified { get; set; }

        [XmlElement("SizDecDPH")]
        public short SizDecDph { get; set; }
        [XmlIgnore]
        public bool SizDecDphSpecified { get; set; }

        [XmlElement("SizDecCelk")]
        public short SizDecCelk { get; set; }
        [XmlIgnore]
        public bool SizDecCelkSpecified { get; set; }

        [XmlElement("ZobrPoznVy")]
        public bool ZobrPoznVy { get; set; }
        [XmlIgnore]
        public bool ZobrPoznVySpecified { get; set; }

        [XmlElement("StatMOSS")]
        [MinLength(2)]
        [MaxLength(2)]
        public string StatMoss { get; set; }

        [XmlElement("TypTransakce")]
        [MinLength(2)]
        [MaxLength(2)]
        public string TypTransakce { get; set; }

        [XmlElement("DodaciPodm")]
        [MinLength(3)]
        [MaxLength(3)]
        public string DodaciPodm { get; set; }

        [XmlElement("DruhDopravy")]
        [MinLength(1)]
        [MaxLength(1)]
        public string DruhDopravy { get; set; }

        [XmlElement("StOdeslUrc")]
        public object StOdeslUrc { get; set; }

        [XmlElement("IstatDIC")]
        public object IstatDic { get; set; }

        [XmlElement("IstatKodOd")]
        public object IstatKodOd { get; set; }

        [XmlElement("Valuty")]
        public ObjednavkaTypeValuty Valuty { get; set; }

        [XmlElement("ZpVypDPH")]
        public sbyte ZpVypDph { get; set; }
        [XmlIgnore]
        public bool ZpVypDphSpecified { get; set; }

        [XmlElement("SazbaDPH1")]
        public decimal SazbaDph1 { get; set; }
        [XmlIgnore]
        public bool SazbaDph1Specified { get; set; }

        [XmlElement("SazbaDPH2")]
        public decimal SazbaDph2 { get; set; }
        [XmlIgnore]
        public bool SazbaDph2Specified { get; set; }

        [XmlElement("Sleva")]
        public decimal Sleva { get; set; }
        [XmlIgnore]
        public bool SlevaSpecified { get; set; }

        [XmlElement("eshop")]
        public ObjednavkaTypeEshop Eshop { get; set; }

        [XmlElement("Pojisteno")]
        public decimal Pojisteno { get; set; }
        [XmlIgnore]
        public bool PojistenoSpecified { get; set; }

        [XmlElement("Prepravce")]
        public PrepravceType Prepravce { get; set; }

        [XmlElement("TypZasilky")]
        public TypZasilkyType TypZasilky { get; set; }

        [XmlElement("Prepr_Vyplatne")]
        public PreprDoplnUdajType PreprVyplatne { get; set; }

        [XmlElement("Prepr_UhradaDobirky")]
        public PreprDoplnUdajType PreprUhradaDobirky { get; set; }

        [XmlElement("Prepr_Trida")]
        public PreprDoplnUdajType PreprTrida { get; set; }

        [XmlArray("Prepr_SeznamSluzeb")]
        [XmlArrayItem("Prepr_Sluzba")]
        public PreprDoplnUdajType[] PreprSeznamSluzeb { get; set; } = Array.Empty<PreprDoplnUdajType>();

        [XmlIgnore]
        public bool PreprSeznamSluzebSpecified
        {
            get { return PreprSeznamSluzeb != null && PreprSeznamSluzeb.Length > 0; }
        }

        [XmlElement("Polozka")]
        public PolObjednType[] Polozka { get; set; } = Array.Empty<PolObjednType>();

        [XmlIgnore]
        public bool PolozkaSpecified
        {
            get { return Polozka != null && Polozka.Length > 0; }
        }

        [XmlElement("MojeFirma")]
        public MojeFirmaType MojeFirma { get; set; }

        [XmlElement("Vlajky")]
        public ObjednavkaTypeVlajky Vlajky { get; set; }

        [XmlArray("Dokumenty")]
        [XmlArrayItem("Dokument")]
        public ObjednavkaTypeDokumentyDokument[] Dokumenty { get; set; } = Array.Empty<ObjednavkaTypeDokumentyDokument>();

        [XmlIgnore]
        public bool DokumentySpecified
        {
            get { return Dokumenty != null && Dokumenty.Length > 0; }
        }

        [XmlElement("UzivatelskaPole")]
        public UzivatelskePoleType UzivatelskaPole { get; set; }

        [XmlElement("UpdateHd")]
        public bool UpdateHd { get; set; }
        [XmlIgnore]
        public bool UpdateHdSpecified { get; set; }

        [XmlAttribute("command")]
        public ObjednavkaTypeCommand Command { get; set; }
        [XmlIgnore]
        public bool CommandSpecified { get; set; }
    }
}
