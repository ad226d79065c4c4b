#pragma warning disable CS8618
namespace Sollaren.S3Api.Data.ImportModels.Models;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("firmaType", Namespace="")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamFiremFirma))]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FirmaType
{
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private PreprDoplnUdajType[] _preprSeznamSluzeb = [];

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private OsobaType[] _osoba = [];

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private ProvozovnaType[] _seznamProvozoven = [];

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FirmaTypeSeznamBankSpojeniBankSpojeni[] _seznamBankSpojeni = [];

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FirmaTypeDokumentyDokument[] _dokumenty = [];

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
    public FirmaTypeDeleteImport DeleteImport
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(38)]
    [System.Xml.Serialization.XmlElementAttribute("GUID")]
    public string Guid
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Nazev")]
    public string Nazev
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SkupinaID")]
    public decimal SkupinaId
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SkupinaIdSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Adresa")]
    public AdresaType Adresa
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ObchNazev")]
    public string ObchNazev
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ObchAdresa")]
    public AdresaType ObchAdresa
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FaktNazev")]
    public string FaktNazev
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FaktAdresa")]
    public AdresaType FaktAdresa
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tel")]
    public TelefonType Tel
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Fax")]
    public TelefonType Fax
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Mobil")]
    public TelefonType Mobil
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    [System.Xml.Serialization.XmlElementAttribute("EMail")]
    public string EMail
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EMailKopie")]
    public string EMailKopie
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EMailSkryt")]
    public string EMailSkryt
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    [System.Xml.Serialization.XmlElementAttribute("WWW")]
    public string Www
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    [System.Xml.Serialization.XmlElementAttribute("Spojeni")]
    public string Spojeni
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    [System.Xml.Serialization.XmlElementAttribute("ICO")]
    public string Ico
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("DIC")]
    public string Dic
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("DICSK")]
    public string Dicsk
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PlatceDPH")]
    public bool PlatceDph
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PlatceDphSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FyzOsoba")]
    public bool FyzOsoba
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FyzOsobaSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
    [System.Xml.Serialization.XmlElementAttribute("KodDanUr")]
    public string KodDanUr
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    [System.Xml.Serialization.XmlElementAttribute("Banka")]
    public string Banka
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(24)]
    [System.Xml.Serialization.XmlElementAttribute("Ucet")]
    public string Ucet
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("KodBanky")]
    public string KodBanky
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("VSymb")]
    public object VSymb
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    [System.Xml.Serialization.XmlElementAttribute("SpecSym")]
    public string SpecSym
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    [System.Xml.Serialization.XmlElementAttribute("Cinnosti")]
    public string Cinnosti
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    [System.Xml.Serialization.XmlElementAttribute("AdrKlice")]
    public string AdrKlice
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    [System.Xml.Serialization.XmlElementAttribute("Ceny")]
    public string Ceny
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Ceniky")]
    public object Ceniky
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Kredit")]
    public bool Kredit
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KreditSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("KreditVal")]
    public decimal KreditVal
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KreditValSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SplatPoh")]
    public bool SplatPoh
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SplatPohSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SplatZav")]
    public bool SplatZav
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SplatZavSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SplPohDni")]
    public int SplPohDni
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SplPohDniSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SplZavDni")]
    public int SplZavDni
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SplZavDniSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZpPlatbyPr")]
    public bool ZpPlatbyPr
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZpPlatbyPrSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("ZpPlatby")]
    public string ZpPlatby
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZpDopravPr")]
    public bool ZpDopravPr
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZpDopravPrSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    [System.Xml.Serialization.XmlElementAttribute("ZpDopravy")]
    public string ZpDopravy
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Pojisteno")]
    public decimal Pojisteno
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PojistenoSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OdeslUpom")]
    public bool OdeslUpom
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OdeslUpomSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Sleva")]
    public decimal Sleva
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SlevaSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FlagSleva")]
    public bool FlagSleva
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FlagSlevaSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Mail")]
    public bool Mail
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MailSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    [System.Xml.Serialization.XmlElementAttribute("Zprava")]
    public string Zprava
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
    public object Poznamka
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("KodPartn")]
    public string KodPartn
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PrepravcePr")]
    public bool PrepravcePr
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrepravcePrSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Prepravce")]
    public PrepravceType Prepravce
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TypZasilky")]
    public TypZasilkyType TypZasilky
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Prepr_Vyplatne")]
    public PreprDoplnUdajType PreprVyplatne
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Prepr_UhradaDobirky")]
    public PreprDoplnUdajType PreprUhradaDobirky
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Prepr_Trida")]
    public PreprDoplnUdajType PreprTrida
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("Prepr_SeznamSluzeb")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Prepr_Sluzba")]
    public PreprDoplnUdajType[] PreprSeznamSluzeb
    {
        get
        {
            return this._preprSeznamSluzeb;
        }
        set
        {
            this._preprSeznamSluzeb = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreprSeznamSluzebSpecified
    {
        get
        {
            return this.PreprSeznamSluzeb != null && this.PreprSeznamSluzeb.Length > 0;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ISDOC")]
    public FirmaTypeIsdoc Isdoc
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("eshop")]
    public FirmaTypeEshop Eshop
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Osoba")]
    public OsobaType[] Osoba
    {
        get
        {
            return this._osoba;
        }
        set
        {
            this._osoba = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OsobaSpecified
    {
        get
        {
            return this.Osoba != null && this.Osoba.Length > 0;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("SeznamProvozoven")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Provozovna")]
    public ProvozovnaType[] SeznamProvozoven
    {
        get
        {
            return this._seznamProvozoven;
        }
        set
        {
            this._seznamProvozoven = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamProvozovenSpecified
    {
        get
        {
            return this.SeznamProvozoven != null && this.SeznamProvozoven.Length > 0;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("SeznamBankSpojeni")]
    [System.Xml.Serialization.XmlArrayItemAttribute("BankSpojeni")]
    public FirmaTypeSeznamBankSpojeniBankSpojeni[] SeznamBankSpojeni
    {
        get
        {
            return this._seznamBankSpojeni;
        }
        set
        {
            this._seznamBankSpojeni = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamBankSpojeniSpecified
    {
        get
        {
            return this.SeznamBankSpojeni != null && this.SeznamBankSpojeni.Length > 0;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Skupina")]
    public SkupinaFiremType Skupina
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Vlajky")]
    public FirmaTypeVlajky Vlajky
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("Dokumenty")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Dokument")]
    public FirmaTypeDokumentyDokument[] Dokumenty
    {
        get
        {
            return this._dokumenty;
        }
        set
        {
            this._dokumenty = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DokumentySpecified
    {
        get
        {
            return this.Dokumenty != null && this.Dokumenty.Length > 0;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("FirmaTypeDeleteImport", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FirmaTypeDeleteImport
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public bool Value
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ID")]
    public string Id
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("adresaType", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AdresaType
{
    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    [System.Xml.Serialization.XmlElementAttribute("Ulice")]
    public string Ulice
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(40)]
    [System.Xml.Serialization.XmlElementAttribute("Misto")]
    public string Misto
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    [System.Xml.Serialization.XmlElementAttribute("PSC")]
    public string Psc
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("Stat")]
    public string Stat
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(2)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
    [System.Xml.Serialization.XmlElementAttribute("KodStatu")]
    public string KodStatu
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("telefonType", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TelefonType
{
    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    [System.Xml.Serialization.XmlElementAttribute("Pred")]
    public string Pred
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("Cislo")]
    public string Cislo
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(5)]
    [System.Xml.Serialization.XmlElementAttribute("Klap")]
    public string Klap
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("FirmaTypePreprSeznamSluzeb", Namespace="", AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FirmaTypePreprSeznamSluzeb
{
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private PreprDoplnUdajType[] _preprSluzba = [];

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [System.Xml.Serialization.XmlElementAttribute("Prepr_Sluzba")]
    public PreprDoplnUdajType[] PreprSluzba
    {
        get
        {
            return this._preprSluzba;
        }
        set
        {
            this._preprSluzba = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("FirmaTypeIsdoc", Namespace="", AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FirmaTypeIsdoc
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("OznacDok")]
    public string OznacDok
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziKupujici")]
    public string IdZboziKupujici
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("Katalog")]
    public string Katalog
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("UzivCode")]
    public string UzivCode
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("FirmaTypeEshop", Namespace="", AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FirmaTypeEshop
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_Export")]
    public byte InExport
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InExportSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_Shoptet")]
    public bool InShoptet
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InShoptetSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_Changed")]
    public bool InChanged
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InChangedSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_Id")]
    public long InId
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InIdSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(25)]
    [System.Xml.Serialization.XmlElementAttribute("IN_Jmeno")]
    public string InJmeno
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    [System.Xml.Serialization.XmlElementAttribute("IN_Heslo")]
    public string InHeslo
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_Dealer")]
    public bool InDealer
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InDealerSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
    [System.Xml.Serialization.XmlElementAttribute("IN_DSkup")]
    public string InDSkup
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_IndSlev")]
    public string InIndSlev
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_Soukrom")]
    public bool InSoukrom
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InSoukromSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_DSkupZkratka")]
    public string InDSkupZkratka
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("osobaType", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class OsobaType
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
    public OsobaTypeDeleteImport DeleteImport
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("Osloveni")]
    public string Osloveni
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(15)]
    [System.Xml.Serialization.XmlElementAttribute("TitulPred")]
    public string TitulPred
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("TitulZa")]
    public string TitulZa
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("Jmeno")]
    public string Jmeno
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
    [System.Xml.Serialization.XmlElementAttribute("Prijmeni")]
    public string Prijmeni
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DatNar", DataType="date")]
    public System.DateTime DatNar
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatNarSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Pohlavi")]
    public bool Pohlavi
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PohlaviSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(35)]
    [System.Xml.Serialization.XmlElementAttribute("Funkce")]
    public string Funkce
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Adresa")]
    public AdresaType Adresa
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tel")]
    public TelefonType Tel
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Fax")]
    public TelefonType Fax
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Mobil")]
    public TelefonType Mobil
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
    [System.Xml.Serialization.XmlElementAttribute("Spojeni")]
    public string Spojeni
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    [System.Xml.Serialization.XmlElementAttribute("EMail")]
    public string EMail
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Mail")]
    public bool Mail
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MailSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MailDatum", DataType="date")]
    public System.DateTime MailDatum
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MailDatumSpecified
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Pozn")]
    public object Pozn
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("KodPartn")]
    public string KodPartn
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("GUID")]
    public object Guid
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Jednatel")]
    public bool Jednatel
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool JednatelSpecified
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("OsobaTypeDeleteImport", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class OsobaTypeDeleteImport
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public bool Value
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ID")]
    public string Id
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("FirmaTypeSeznamProvozoven", Namespace="", AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FirmaTypeSeznamProvozoven
{
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private ProvozovnaType[] _provozovna = [];

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Provozovna")]
    public ProvozovnaType[] Provozovna
    {
        get
        {
            return this._provozovna;
        }
        set
        {
            this._provozovna = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProvozovnaSpecified
    {
        get
        {
            return this.Provozovna != null && this.Provozovna.Length > 0;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("provozovnaType", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ProvozovnaType
{
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private OsobaType[] _seznamOsob = [];

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
    public ProvozovnaTypeDeleteImport DeleteImport
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(38)]
    [System.Xml.Serialization.XmlElementAttribute("GUID")]
    public string Guid
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("KodPartn")]
    public string KodPartn
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Adresa")]
    public AdresaProvozovnyType Adresa
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tel")]
    public TelefonType Tel
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Mobil")]
    public TelefonType Mobil
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(250)]
    [System.Xml.Serialization.XmlElementAttribute("Email")]
    public string Email
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
    public string Poznamka
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("SeznamOsob")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Osoba")]
    public OsobaType[] SeznamOsob
    {
        get
        {
            return this._seznamOsob;
        }
        set
        {
            this._seznamOsob = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamOsobSpecified
    {
        get
        {
            return this.SeznamOsob != null && this.SeznamOsob.Length > 0;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("KonecPrij")]
    public bool KonecPrij
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KonecPrijSpecified
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("ProvozovnaTypeDeleteImport", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ProvozovnaTypeDeleteImport
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public bool Value
    {
        get;
        set;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ID")]
    public string Id
    {
        get;
        set;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("adresaProvozovnyType", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AdresaProvozovnyType
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Nazev")]
    public string Nazev
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
    [System.Xml.Serialization.XmlElementAttribute("Ulice")]
    public string Ulice
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(40)]
    [System.Xml.Serialization.XmlElementAttribute("Misto")]
    public string Misto
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
    [System.Xml.Serialization.XmlElementAttribute("PSC")]
    public string Psc
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
    [System.Xml.Serialization.XmlElementAttribute("Stat")]
    public string Stat
    {
        get;
        set;
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(2)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
    [System.Xml.Serialization.XmlElementAttribute("KodStatu")]
    public string KodStatu
    {
        get;
        set;
    }
}

#pragma warning restore CS8618
