namespace Sollaren.S3Api.Data.ImportModels.Models;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("reportType", Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyReport))]
public class ReportType : MessageRootType
{
    [System.Xml.Serialization.XmlElementAttribute("Control")]
    public ReportTypeControl Control { get; set; }

    [System.Xml.Serialization.XmlArrayAttribute("SeznamFirem")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Firma")]
    public MsgFirmaType[] SeznamFirem
    {
        get => this._seznamFirem;
        set => this._seznamFirem = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamFiremSpecified => SeznamFirem != null && SeznamFirem.Length > 0;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgFirmaType[] _seznamFirem;

    public ReportType()
    {
        this._seznamFirem = [];
        this._seznamKmKarta = [];
        this._seznamZasoba = [];
        this._seznamFaktPrij = [];
        this._seznamFaktVyd = [];
        this._seznamObjPrij = [];
        this._seznamObjVyd = [];
        this._seznamNabPrij = [];
        this._seznamNabVyd = [];
        this._seznamPoptPrij = [];
        this._seznamPoptVyd = [];
        this._seznamPokDokl = [];
        this._seznamBanDokl = [];
        this._seznamIntDokl = [];
        this._seznamFaktPrijDpp = [];
        this._seznamFaktVydDpp = [];
        this._seznamPohledavek = [];
        this._seznamZavazku = [];
        this._seznamPrijemka = [];
        this._seznamVydejka = [];
        this._seznamDlPrij = [];
        this._seznamDlVyd = [];
        this._seznamProdejka = [];
        this._seznamPrevodka = [];
        this._seznamVyrobka = [];
        this._seznamInvDokl = [];
        this._seznamStredisek = [];
        this._seznamZakazka = [];
        this._seznamCinnosti = [];
        this._seznamClenDph = [];
        this._seznamUcOsnov = [];
        this._seznamUcPohybu = [];
        this._seznamPredkontaci = [];
        this._seznamPredkontaciDe = [];
        this._seznamZauctovaniDph = [];
        this._seznamZauctovaniDphDe = [];
        this._seznamBankUctuPokladen = [];
        this._seznamMezd = [];
    }

    [System.Xml.Serialization.XmlArrayAttribute("SeznamKmKarta")]
    [System.Xml.Serialization.XmlArrayItemAttribute("KmKarta")]
    public MsgKmKartaType[] SeznamKmKarta
    {
        get => this._seznamKmKarta;
        set => this._seznamKmKarta = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamKmKartaSpecified => SeznamKmKarta != null && SeznamKmKarta.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamZasoba")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Zasoba")]
    public MsgZasobaType[] SeznamZasoba
    {
        get => this._seznamZasoba;
        set => this._seznamZasoba = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamZasobaSpecified => SeznamZasoba != null && SeznamZasoba.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamFaktPrij")]
    [System.Xml.Serialization.XmlArrayItemAttribute("FaktPrij")]
    public MsgFaktType[] SeznamFaktPrij
    {
        get => this._seznamFaktPrij;
        set => this._seznamFaktPrij = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamFaktPrijSpecified => SeznamFaktPrij != null && SeznamFaktPrij.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamFaktVyd")]
    [System.Xml.Serialization.XmlArrayItemAttribute("FaktVyd")]
    public MsgFaktType[] SeznamFaktVyd
    {
        get => this._seznamFaktVyd;
        set => this._seznamFaktVyd = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamFaktVydSpecified => SeznamFaktVyd != null && SeznamFaktVyd.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamObjPrij")]
    [System.Xml.Serialization.XmlArrayItemAttribute("ObjPrij")]
    public MsgObjType[] SeznamObjPrij
    {
        get => this._seznamObjPrij;
        set => this._seznamObjPrij = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamObjPrijSpecified => SeznamObjPrij != null && SeznamObjPrij.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamObjVyd")]
    [System.Xml.Serialization.XmlArrayItemAttribute("ObjVyd")]
    public MsgObjType[] SeznamObjVyd
    {
        get => this._seznamObjVyd;
        set => this._seznamObjVyd = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamObjVydSpecified => SeznamObjVyd != null && SeznamObjVyd.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamNabPrij")]
    [System.Xml.Serialization.XmlArrayItemAttribute("NabPrij")]
    public MsgObjType[] SeznamNabPrij
    {
        get => this._seznamNabPrij;
        set => this._seznamNabPrij = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamNabPrijSpecified => SeznamNabPrij != null && SeznamNabPrij.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamNabVyd")]
    [System.Xml.Serialization.XmlArrayItemAttribute("NabVyd")]
    public MsgObjType[] SeznamNabVyd
    {
        get => this._seznamNabVyd;
        set => this._seznamNabVyd = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamNabVydSpecified => SeznamNabVyd != null && SeznamNabVyd.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamPoptPrij")]
    [System.Xml.Serialization.XmlArrayItemAttribute("PoptPrij")]
    public MsgObjType[] SeznamPoptPrij
    {
        get => this._seznamPoptPrij;
        set => this._seznamPoptPrij = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPoptPrijSpecified => SeznamPoptPrij != null && SeznamPoptPrij.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamPoptVyd")]
    [System.Xml.Serialization.XmlArrayItemAttribute("PoptVyd")]
    public MsgObjType[] SeznamPoptVyd
    {
        get => this._seznamPoptVyd;
        set => this._seznamPoptVyd = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPoptVydSpecified => SeznamPoptVyd != null && SeznamPoptVyd.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamPokDokl")]
    [System.Xml.Serialization.XmlArrayItemAttribute("PokDokl")]
    public MsgPokDoklType[] SeznamPokDokl
    {
        get => this._seznamPokDokl;
        set => this._seznamPokDokl = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPokDoklSpecified => SeznamPokDokl != null && SeznamPokDokl.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamBanDokl")]
    [System.Xml.Serialization.XmlArrayItemAttribute("BanDokl")]
    public MsgBanDoklType[] SeznamBanDokl
    {
        get => this._seznamBanDokl;
        set => this._seznamBanDokl = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamBanDoklSpecified => SeznamBanDokl != null && SeznamBanDokl.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamIntDokl")]
    [System.Xml.Serialization.XmlArrayItemAttribute("IntDokl")]
    public MsgIntDoklType[] SeznamIntDokl
    {
        get => this._seznamIntDokl;
        set => this._seznamIntDokl = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamIntDoklSpecified => SeznamIntDokl != null && SeznamIntDokl.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamFaktPrij_DPP")]
    [System.Xml.Serialization.XmlArrayItemAttribute("FaktPrij_DPP")]
    public MsgFaktDppType[] SeznamFaktPrijDpp
    {
        get => this._seznamFaktPrijDpp;
        set => this._seznamFaktPrijDpp = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamFaktPrijDppSpecified => SeznamFaktPrijDpp != null && SeznamFaktPrijDpp.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamFaktVyd_DPP")]
    [System.Xml.Serialization.XmlArrayItemAttribute("FaktVyd_DPP")]
    public MsgFaktDppType[] SeznamFaktVydDpp
    {
        get => this._seznamFaktVydDpp;
        set => this._seznamFaktVydDpp = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamFaktVydDppSpecified => SeznamFaktVydDpp != null && SeznamFaktVydDpp.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamPohledavek")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Pohledavka")]
    public MsgPohledavkaType[] SeznamPohledavek
    {
        get => this._seznamPohledavek;
        set => this._seznamPohledavek = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPohledavekSpecified => SeznamPohledavek != null && SeznamPohledavek.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamZavazku")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Zavazek")]
    public MsgZavazekType[] SeznamZavazku
    {
        get => this._seznamZavazku;
        set => this._seznamZavazku = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamZavazkuSpecified => SeznamZavazku != null && SeznamZavazku.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamPrijemka")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Prijemka")]
    public MsgSklDoklType[] SeznamPrijemka
    {
        get => this._seznamPrijemka;
        set => this._seznamPrijemka = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPrijemkaSpecified => SeznamPrijemka != null && SeznamPrijemka.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamVydejka")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Vydejka")]
    public MsgSklDoklType[] SeznamVydejka
    {
        get => this._seznamVydejka;
        set => this._seznamVydejka = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamVydejkaSpecified => SeznamVydejka != null && SeznamVydejka.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamDLPrij")]
    [System.Xml.Serialization.XmlArrayItemAttribute("DLPrij")]
    public MsgSklDoklType[] SeznamDlPrij
    {
        get => this._seznamDlPrij;
        set => this._seznamDlPrij = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamDlPrijSpecified => SeznamDlPrij != null && SeznamDlPrij.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamDLVyd")]
    [System.Xml.Serialization.XmlArrayItemAttribute("DLVyd")]
    public MsgSklDoklType[] SeznamDlVyd
    {
        get => this._seznamDlVyd;
        set => this._seznamDlVyd = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamDlVydSpecified => SeznamDlVyd != null && SeznamDlVyd.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamProdejka")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Prodejka")]
    public MsgSklDoklType[] SeznamProdejka
    {
        get => this._seznamProdejka;
        set => this._seznamProdejka = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamProdejkaSpecified => SeznamProdejka != null && SeznamProdejka.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamPrevodka")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Prevodka")]
    public MsgPrevodkaType[] SeznamPrevodka
    {
        get => this._seznamPrevodka;
        set => this._seznamPrevodka = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPrevodkaSpecified => SeznamPrevodka != null && SeznamPrevodka.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamVyrobka")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Vyrobka")]
    public MsgSklDoklType[] SeznamVyrobka
    {
        get => this._seznamVyrobka;
        set => this._seznamVyrobka = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamVyrobkaSpecified => SeznamVyrobka != null && SeznamVyrobka.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamInvDokl")]
    [System.Xml.Serialization.XmlArrayItemAttribute("InvDokl")]
    public MsgInvDoklType[] SeznamInvDokl
    {
        get => this._seznamInvDokl;
        set => this._seznamInvDokl = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamInvDoklSpecified => SeznamInvDokl != null && SeznamInvDokl.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamStredisek")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Stredisko")]
    public MsgStrediskoType[] SeznamStredisek
    {
        get => this._seznamStredisek;
        set => this._seznamStredisek = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamStredisekSpecified => SeznamStredisek != null && SeznamStredisek.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamZakazka")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Zakazka")]
    public MsgZakazkaType[] SeznamZakazka
    {
        get => this._seznamZakazka;
        set => this._seznamZakazka = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamZakazkaSpecified => SeznamZakazka != null && SeznamZakazka.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamCinnosti")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Cinnost")]
    public MsgCinnostType[] SeznamCinnosti
    {
        get => this._seznamCinnosti;
        set => this._seznamCinnosti = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamCinnostiSpecified => SeznamCinnosti != null && SeznamCinnosti.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamClenDPH")]
    [System.Xml.Serialization.XmlArrayItemAttribute("ClenDPH")]
    public MsgClenDphType[] SeznamClenDph
    {
        get => this._seznamClenDph;
        set => this._seznamClenDph = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamClenDphSpecified => SeznamClenDph != null && SeznamClenDph.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamUcOsnov")]
    [System.Xml.Serialization.XmlArrayItemAttribute("UcOsnova")]
    public MsgUcOsnovType[] SeznamUcOsnov
    {
        get => this._seznamUcOsnov;
        set => this._seznamUcOsnov = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamUcOsnovSpecified => SeznamUcOsnov != null && SeznamUcOsnov.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamUcPohybu")]
    [System.Xml.Serialization.XmlArrayItemAttribute("UcPohyb")]
    public MsgUcPohybType[] SeznamUcPohybu
    {
        get => this._seznamUcPohybu;
        set => this._seznamUcPohybu = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamUcPohybuSpecified => SeznamUcPohybu != null && SeznamUcPohybu.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamPredkontaci")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Predkontace")]
    public MsgPredkontaceType[] SeznamPredkontaci
    {
        get => this._seznamPredkontaci;
        set => this._seznamPredkontaci = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPredkontaciSpecified => SeznamPredkontaci != null && SeznamPredkontaci.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamPredkontaciDE")]
    [System.Xml.Serialization.XmlArrayItemAttribute("PredkontaceDE")]
    public MsgPredkontaceDeType[] SeznamPredkontaciDe
    {
        get => this._seznamPredkontaciDe;
        set => this._seznamPredkontaciDe = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPredkontaciDeSpecified => SeznamPredkontaciDe != null && SeznamPredkontaciDe.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamZauctovaniDPH")]
    [System.Xml.Serialization.XmlArrayItemAttribute("ZauctovaniDPH")]
    public MsgZauctovaniDphType[] SeznamZauctovaniDph
    {
        get => this._seznamZauctovaniDph;
        set => this._seznamZauctovaniDph = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamZauctovaniDphSpecified => SeznamZauctovaniDph != null && SeznamZauctovaniDph.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamZauctovaniDPH_DE")]
    [System.Xml.Serialization.XmlArrayItemAttribute("ZauctovaniDPH_DE")]
    public MsgZauctovaniDphDeType[] SeznamZauctovaniDphDe
    {
        get => this._seznamZauctovaniDphDe;
        set => this._seznamZauctovaniDphDe = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamZauctovaniDphDeSpecified => SeznamZauctovaniDphDe != null && SeznamZauctovaniDphDe.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamBankUctuPokladen")]
    [System.Xml.Serialization.XmlArrayItemAttribute("BankUcetPokladna")]
    public MsgBankUcetPokladnaType[] SeznamBankUctuPokladen
    {
        get => this._seznamBankUctuPokladen;
        set => this._seznamBankUctuPokladen = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamBankUctuPokladenSpecified => SeznamBankUctuPokladen != null && SeznamBankUctuPokladen.Length > 0;

    [System.Xml.Serialization.XmlArrayAttribute("SeznamMezd")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Mzda")]
    public ReportTypeSeznamMezdMzda[] SeznamMezd
    {
        get => this._seznamMezd;
        set => this._seznamMezd = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamMezdSpecified => SeznamMezd != null && SeznamMezd.Length > 0;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgKmKartaType[] _seznamKmKarta;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgZasobaType[] _seznamZasoba;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgFaktType[] _seznamFaktPrij;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgFaktType[] _seznamFaktVyd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgObjType[] _seznamObjPrij;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgObjType[] _seznamObjVyd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgObjType[] _seznamNabPrij;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgObjType[] _seznamNabVyd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgObjType[] _seznamPoptPrij;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgObjType[] _seznamPoptVyd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgPokDoklType[] _seznamPokDokl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgBanDoklType[] _seznamBanDokl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgIntDoklType[] _seznamIntDokl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgFaktDppType[] _seznamFaktPrijDpp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgFaktDppType[] _seznamFaktVydDpp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgPohledavkaType[] _seznamPohledavek;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgZavazekType[] _seznamZavazku;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgSklDoklType[] _seznamPrijemka;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgSklDoklType[] _seznamVydejka;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgSklDoklType[] _seznamDlPrij;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgSklDoklType[] _seznamDlVyd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgSklDoklType[] _seznamProdejka;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgPrevodkaType[] _seznamPrevodka;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgSklDoklType[] _seznamVyrobka;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgInvDoklType[] _seznamInvDokl;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgStrediskoType[] _seznamStredisek;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgZakazkaType[] _seznamZakazka;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgCinnostType[] _seznamCinnosti;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgClenDphType[] _seznamClenDph;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgUcOsnovType[] _seznamUcOsnov;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgUcPohybType[] _seznamUcPohybu;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgPredkontaceType[] _seznamPredkontaci;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgPredkontaceDeType[] _seznamPredkontaciDe;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgZauctovaniDphType[] _seznamZauctovaniDph;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgZauctovaniDphDeType[] _seznamZauctovaniDphDe;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgBankUcetPokladnaType[] _seznamBankUctuPokladen;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private ReportTypeSeznamMezdMzda[] _seznamMezd;
}
