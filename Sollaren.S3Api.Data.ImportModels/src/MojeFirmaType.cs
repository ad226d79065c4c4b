using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("mojeFirmaType", Namespace = "")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class MojeFirmaType
{
    [XmlIgnore]
    private BankSpojeniType[] _seznamBankSpojeni;

    public MojeFirmaType()
    {
        _seznamBankSpojeni = [];
    }

    [XmlElement("Nazev")]
    public string Nazev { get; set; }

    [XmlElement("Adresa")]
    public AdresaType Adresa { get; set; }

    [XmlElement("ObchNazev")]
    public string ObchNazev { get; set; }

    [XmlElement("ObchAdresa")]
    public AdresaType ObchAdresa { get; set; }

    [XmlElement("FaktNazev")]
    public string FaktNazev { get; set; }

    [XmlElement("FaktAdresa")]
    public AdresaType FaktAdresa { get; set; }

    [XmlElement("Tel")]
    public TelefonType Tel { get; set; }

    [XmlElement("Fax")]
    public TelefonType Fax { get; set; }

    [XmlElement("Mobil")]
    public TelefonType Mobil { get; set; }

    [MaxLength(50)]
    [XmlElement("EMail")]
    public string EMail { get; set; }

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

    [MaxLength(50)]
    [XmlElement("Banka")]
    public string Banka { get; set; }

    [MaxLength(24)]
    [XmlElement("Ucet")]
    public string Ucet { get; set; }

    [XmlElement("KodBanky")]
    public string KodBanky { get; set; }

    [MaxLength(20)]
    [XmlElement("KodPartn")]
    public string KodPartn { get; set; }

    [XmlElement("FyzOsoba")]
    public bool FyzOsoba { get; set; }

    [XmlIgnore]
    public bool FyzOsobaSpecified { get; set; }

    [XmlElement("SpisovaZnacka")]
    public string SpisovaZnacka { get; set; }

    [MaxLength(3)]
    [XmlElement("MenaSymb")]
    public string MenaSymb { get; set; }

    [MaxLength(3)]
    [XmlElement("MenaKod")]
    public string MenaKod { get; set; }

    [XmlArray("SeznamBankSpojeni")]
    [XmlArrayItem("BankSpojeni")]
    public BankSpojeniType[] SeznamBankSpojeni
    {
        get => _seznamBankSpojeni;
        set => _seznamBankSpojeni = value;
    }

    [XmlIgnore]
    public bool SeznamBankSpojeniSpecified => SeznamBankSpojeni is { Length: not 0 };
}
