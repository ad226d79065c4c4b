using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("zasobaType", Namespace = "")]
[XmlInclude(typeof(MoneyDataSeznamZasobaZasoba))]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class ZasobaType
{
    [XmlIgnore] private EshopZasobaType[] _eshop;

    [XmlIgnore] private ZasobaTypePc[] _pc;

    [XmlIgnore] private AlternativaPrislusenstviType[] _seznamAlternativ;

    [XmlIgnore] private AlternativaPrislusenstviType[] _seznamPrislusenstvi;

    [XmlIgnore] private ZasobaTypeDokumentyDokument[] _dokumenty;

    [XmlElement("DeleteImport")]
    public ZasobaTypeDeleteImport DeleteImport { get; set; }

    [XmlElement("konfigurace")]
    public Konfigurace Konfigurace { get; set; }

    [XmlElement("StavZasoby")]
    public StavZasobyType StavZasoby { get; set; }

    [XmlElement("Nak_Cena")]
    public decimal NakCena { get; set; }

    [XmlIgnore]
    public bool NakCenaSpecified { get; set; }

    [XmlElement("Posl_N_Cen")]
    public decimal PoslNCen { get; set; }

    [XmlIgnore]
    public bool PoslNCenSpecified { get; set; }

    [XmlElement("Posl_Nak", DataType = "date")]
    public DateTime PoslNak { get; set; }

    [XmlIgnore]
    public bool PoslNakSpecified { get; set; }

    [XmlElement("Posl_Prod", DataType = "date")]
    public DateTime PoslProd { get; set; }

    [XmlIgnore]
    public bool PoslProdSpecified { get; set; }

    [XmlElement("Pozn")]
    public object Pozn { get; set; }

    [MaxLength(9)]
    [XmlElement("SklUcet")]
    public string SklUcet { get; set; }

    [XmlElement("WWWPopis")]
    public object WwwPopis { get; set; }

    [XmlElement("WWWPopis2")]
    public object WwwPopis2 { get; set; }

    [MaxLength(50)]
    [XmlElement("Vyrobce")]
    public string Vyrobce { get; set; }

    [XmlElement("Sleva")]
    public float Sleva { get; set; }

    [XmlIgnore]
    public bool SlevaSpecified { get; set; }

    [XmlElement("Novinka")]
    public bool Novinka { get; set; }

    [XmlIgnore]
    public bool NovinkaSpecified { get; set; }

    [XmlElement("Pripravuje")]
    public bool Pripravuje { get; set; }

    [XmlIgnore]
    public bool PripravujeSpecified { get; set; }

    [XmlElement("Vyprodej")]
    public bool Vyprodej { get; set; }

    [XmlIgnore]
    public bool VyprodejSpecified { get; set; }

    [XmlElement("ZakazProde")]
    public bool ZakazProde { get; set; }

    [XmlIgnore]
    public bool ZakazProdeSpecified { get; set; }

    [MaxLength(50)]
    [XmlElement("NazPodskup")]
    public string NazPodskup { get; set; }

    [MaxLength(20)]
    [XmlElement("Nomenklatu")]
    public string Nomenklatu { get; set; }

    [MaxLength(200)]
    [XmlElement("URL_Zbozi")]
    public string UrlZbozi { get; set; }

    [XmlElement("VSleva")]
    public bool VSleva { get; set; }

    [XmlIgnore]
    public bool VSlevaSpecified { get; set; }

    [XmlElement("VAkce")]
    public bool VAkce { get; set; }

    [XmlIgnore]
    public bool VAkceSpecified { get; set; }

    [XmlElement("VNovinka")]
    public bool VNovinka { get; set; }

    [XmlIgnore]
    public bool VNovinkaSpecified { get; set; }

    [XmlElement("PrvaStrana")]
    public bool PrvaStrana { get; set; }

    [XmlIgnore]
    public bool PrvaStranaSpecified { get; set; }

    [XmlElement("PlatnostDo", DataType = "date")]
    public DateTime PlatnostDo { get; set; }

    [XmlIgnore]
    public bool PlatnostDoSpecified { get; set; }

    [XmlElement("UcPohyb")]
    public UctyPohybuType UcPohyb { get; set; }

    [MaxLength(9)]
    [XmlElement("UcVyrobkV")]
    public string UcVyrobkV { get; set; }

    [XmlElement("DatInv", DataType = "date")]
    public DateTime DatInv { get; set; }

    [XmlIgnore]
    public bool DatInvSpecified { get; set; }

    [XmlElement("MnInv")]
    public decimal MnInv { get; set; }

    [XmlIgnore]
    public bool MnInvSpecified { get; set; }

    [XmlElement("eshop")]
    public EshopZasobaType[] Eshop
    {
        get => _eshop;
        set => _eshop = value;
    }

    [XmlIgnore]
    public bool EshopSpecified => Eshop is { Length: not 0 };

    [XmlElement("KmKarta")]
    public KmKartaType KmKarta { get; set; }

    [XmlElement("Sklad")]
    public SkladType Sklad { get; set; }

    [XmlElement("Skupina")]
    public SkupinaZasobType Skupina { get; set; }

    [XmlElement("Posl_Dod")]
    public FirmaType PoslDod { get; set; }

    [XmlElement("PCPrecenit")]
    public object PcPrecenit { get; set; }

    [XmlElement("PC")]
    public ZasobaTypePc[] Pc
    {
        get => _pc;
        set => _pc = value;
    }

    [XmlIgnore]
    public bool PcSpecified => Pc is { Length: not 0 };

    [XmlArray("SeznamAlternativ")]
    [XmlArrayItem("Alternativa")]
    public AlternativaPrislusenstviType[] SeznamAlternativ
    {
        get => _seznamAlternativ;
        set => _seznamAlternativ = value;
    }

    [XmlIgnore]
    public bool SeznamAlternativSpecified => SeznamAlternativ is { Length: not 0 };

    [XmlArray("SeznamPrislusenstvi")]
    [XmlArrayItem("Prislusenstvi")]
    public AlternativaPrislusenstviType[] SeznamPrislusenstvi
    {
        get => _seznamPrislusenstvi;
        set => _seznamPrislusenstvi = value;
    }

    [XmlIgnore]
    public bool SeznamPrislusenstviSpecified => SeznamPrislusenstvi is { Length: not 0 };

    [XmlElement("Vlajky")]
    public ZasobaTypeVlajky Vlajky { get; set; }

    [XmlArray("Dokumenty")]
    [XmlArrayItem("Dokument")]
    public ZasobaTypeDokumentyDokument[] Dokumenty
    {
        get => _dokumenty;
        set => _dokumenty = value;
    }

    [XmlIgnore]
    public bool DokumentySpecified => Dokumenty is { Length: not 0 };

    [XmlElement("UzivatelskaPole")]
    public UzivatelskePoleType UzivatelskaPole { get; set; }

    public ZasobaType()
    {
        _eshop = [];
        _pc = [];
        _seznamAlternativ = [];
        _seznamPrislusenstvi = [];
        _dokumenty = [];
    }
}
