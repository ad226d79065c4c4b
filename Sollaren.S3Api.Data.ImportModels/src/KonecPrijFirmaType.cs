using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("konecPrijFirmaType", Namespace = "")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class KonecPrijFirmaType
{
    [XmlIgnore]
    private ProvozovnaType[] _seznamProvozoven;

    [XmlIgnore]
    private BankSpojeniType[] _seznamBankSpojeni;

    public KonecPrijFirmaType()
    {
        _seznamProvozoven = [];
        _seznamBankSpojeni = [];
    }

    [XmlElement("Nazev")]
    public string Nazev { get; set; }

    [XmlElement("Adresa")]
    public AdresaType Adresa { get; set; }

    [MaxLength(38)]
    [XmlElement("GUID")]
    public string Guid { get; set; }

    [XmlElement("Tel")]
    public TelefonType Tel { get; set; }

    [XmlElement("Fax")]
    public TelefonType Fax { get; set; }

    [XmlElement("Mobil")]
    public TelefonType Mobil { get; set; }

    [MaxLength(50)]
    [XmlElement("EMail")]
    public string EMail { get; set; }

    [XmlElement("EMailKopie")]
    public string EMailKopie { get; set; }

    [XmlElement("EMailSkryt")]
    public string EMailSkryt { get; set; }

    [MaxLength(50)]
    [XmlElement("WWW")]
    public string Www { get; set; }

    [MaxLength(10)]
    [XmlElement("ICO")]
    public string Ico { get; set; }

    [MaxLength(20)]
    [XmlElement("DIC")]
    public string Dic { get; set; }

    [MaxLength(20)]
    [XmlElement("DICSK")]
    public string Dicsk { get; set; }

    [XmlElement("PlatceDPH")]
    public bool PlatceDph { get; set; }

    [XmlIgnore]
    public bool PlatceDphSpecified { get; set; }

    [XmlElement("FyzOsoba")]
    public bool FyzOsoba { get; set; }

    [XmlIgnore]
    public bool FyzOsobaSpecified { get; set; }

    [MaxLength(50)]
    [XmlElement("Banka")]
    public string Banka { get; set; }

    [MaxLength(24)]
    [XmlElement("Ucet")]
    public string Ucet { get; set; }

    [XmlElement("KodBanky")]
    public string KodBanky { get; set; }

    [XmlElement("VSymb")]
    public object VSymb { get; set; }

    [MaxLength(10)]
    [XmlElement("SpecSym")]
    public string SpecSym { get; set; }

    [MaxLength(20)]
    [XmlElement("KodPartn")]
    public string KodPartn { get; set; }

    [XmlElement("ISDOC")]
    public KonecPrijFirmaTypeIsdoc Isdoc { get; set; }

    [XmlElement("eshop")]
    public KonecPrijFirmaTypeEshop Eshop { get; set; }

    [XmlArray("SeznamProvozoven")]
    [XmlArrayItem("Provozovna")]
    public ProvozovnaType[] SeznamProvozoven
    {
        get => _seznamProvozoven;
        set => _seznamProvozoven = value;
    }

    [XmlIgnore]
    public bool SeznamProvozovenSpecified => SeznamProvozoven is { Length: not 0 };

    [XmlArray("SeznamBankSpojeni")]
    [XmlArrayItem("BankSpojeni")]
    public BankSpojeniType[] SeznamBankSpojeni
    {
        get => _seznamBankSpojeni;
        set => _seznamBankSpojeni = value;
    }

    [XmlIgnore]
    public bool SeznamBankSpojeniSpecified => SeznamBankSpojeni is { Length: not 0 };

    [XmlElement("Vlajky")]
    public KonecPrijFirmaTypeVlajky Vlajky { get; set; }
}
