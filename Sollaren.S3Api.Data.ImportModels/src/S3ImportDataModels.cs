namespace Sollaren.S3Api.Data.ImportModels.Models
{

  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("ProvozovnaTypeSeznamOsob", Namespace="", AnonymousType=true)]

  public class ProvozovnaTypeSeznamOsob {
    
    private OsobaType[] osobaField;
    
    [System.Xml.Serialization.XmlElementAttribute("Osoba")]
    public OsobaType[] Osoba {
      get {
        return this.osobaField;
      }
      set {
        this.osobaField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OsobaSpecified
    {
      get { return this.Osoba != null && this.Osoba.Length > 0; }
    }

    public ProvozovnaTypeSeznamOsob() {
      this.osobaField = System.Array.Empty<OsobaType>();
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("FirmaTypeSeznamBankSpojeni", Namespace="", AnonymousType=true)]
  public class FirmaTypeSeznamBankSpojeni {
    
    private FirmaTypeSeznamBankSpojeniBankSpojeni[] bankSpojeniField;
    
    [System.Xml.Serialization.XmlElementAttribute("BankSpojeni")]
    public FirmaTypeSeznamBankSpojeniBankSpojeni[] BankSpojeni {
      get {
        return this.bankSpojeniField;
      }
      set {
        this.bankSpojeniField = value;
      }
    }


    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BankSpojeniSpecified
    {
      get { return this.BankSpojeni != null && this.BankSpojeni.Length > 0; }
    }

    public FirmaTypeSeznamBankSpojeni() {
      this.bankSpojeniField = System.Array.Empty<FirmaTypeSeznamBankSpojeniBankSpojeni>();
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("FirmaTypeSeznamBankSpojeniBankSpojeni", Namespace = "")]

  public class FirmaTypeSeznamBankSpojeniBankSpojeni: BankSpojeniType {}

  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("bankSpojeniType", Namespace="")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(FirmaTypeSeznamBankSpojeniBankSpojeni))]
  public class BankSpojeniType {
    
    private BankSpojeniTypeDeleteImport deleteImportField;

    private string ucetField;
    
    private string kodBankyField;
    
    private string menaField;
    
    private string ucelField;
    
    private bool dokladField;
    
    private bool dokladFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
    public BankSpojeniTypeDeleteImport DeleteImport {
      get {
        return this.deleteImportField;
      }
      set {
        this.deleteImportField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Ucet")]
    public string Ucet {
      get {
        return this.ucetField;
      }
      set {
        this.ucetField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    [System.Xml.Serialization.XmlElementAttribute("KodBanky")]
    public string KodBanky {
      get {
        return this.kodBankyField;
      }
      set {
        this.kodBankyField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(4)]
    [System.Xml.Serialization.XmlElementAttribute("Mena")]
    public string Mena {
      get {
        return this.menaField;
      }
      set {
        this.menaField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("Ucel")]
    public string Ucel {
      get {
        return this.ucelField;
      }
      set {
        this.ucelField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Doklad")]
    public bool Doklad {
      get {
        return this.dokladField;
      }
      set {
        this.dokladField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DokladSpecified {
      get {
        return this.dokladFieldSpecified;
      }
      set {
        this.dokladFieldSpecified = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("BankSpojeniTypeDeleteImport", Namespace="")]
  public class BankSpojeniTypeDeleteImport {
    
    private bool valueField;
    
    private string idField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public bool Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ID")]
    public string Id {
      get {
        return this.idField;
      }
      set {
        this.idField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("skupinaFiremType", Namespace="")]
  public class SkupinaFiremType {
    
    private string zkratkaField;
    
    private string nazevField;
    
    private object poznamkaField;
    
    [System.ComponentModel.DataAnnotations.MaxLength(10)]
    [System.ComponentModel.DataAnnotations.Required]
    [System.Xml.Serialization.XmlElementAttribute("Zkratka")]
    public string Zkratka {
      get {
        return this.zkratkaField;
      }
      set {
        this.zkratkaField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("Nazev")]
    public string Nazev {
      get {
        return this.nazevField;
      }
      set {
        this.nazevField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
    public object Poznamka {
      get {
        return this.poznamkaField;
      }
      set {
        this.poznamkaField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("FirmaTypeVlajky", Namespace="", AnonymousType=true)]
  public class FirmaTypeVlajky {
    
    private VlajkaType globalField;
    
    private VlajkaType userField;
    
    [System.Xml.Serialization.XmlElementAttribute("Global")]
    public VlajkaType Global {
      get {
        return this.globalField;
      }
      set {
        this.globalField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("User")]
    public VlajkaType User {
      get {
        return this.userField;
      }
      set {
        this.userField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("FirmaTypeDokumenty", Namespace="", AnonymousType=true)]
  public class FirmaTypeDokumenty {
    
    private FirmaTypeDokumentyDokument[] dokumentField;
    
    [System.ComponentModel.DataAnnotations.Required]
    [System.Xml.Serialization.XmlElementAttribute("Dokument")]
    public FirmaTypeDokumentyDokument[] Dokument {
      get {
        return this.dokumentField;
      }
      set {
        this.dokumentField = value;
      }
    }

    public FirmaTypeDokumenty() {
      this.dokumentField = System.Array.Empty<FirmaTypeDokumentyDokument>();
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("FirmaTypeDokumentyDokument", Namespace="")]
  public class FirmaTypeDokumentyDokument {
    
    private string valueField;
    
    private string slozkaField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Slozka")]
    public string Slozka {
      get {
        return this.slozkaField;
      }
      set {
        this.slozkaField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("dokladFirmaType", Namespace="")]
  public class DokladFirmaType {
    
    private string obchNazevField;
    
    private AdresaType obchAdresaField;
    
    private string faktNazevField;
    
    private AdresaType faktAdresaField;
    
    private string icoField;
    
    private string dicField;
    
    private string dicskField;
    
    private string guidField;
    
    private ProvozovnaType[] seznamProvozovenField;
    
    private string nazevField;
    
    private AdresaType adresaField;
    
    private TelefonType telField;
    
    private TelefonType faxField;
    
    private TelefonType mobilField;
    
    private string eMailField;
    
    private string eMailKopieField;
    
    private string eMailSkrytField;
    
    private string wwwField;
    
    private bool platceDphField;
    
    private bool platceDphFieldSpecified;
    
    private bool fyzOsobaField;
    
    private bool fyzOsobaFieldSpecified;
    
    private string bankaField;
    
    private string ucetField;
    
    private string kodBankyField;
    
    private object vSymbField;
    
    private string specSymField;
    
    private string kodPartnField;
    
    private DokladFirmaTypeIsdoc isdocField;
    
    private BankSpojeniType[] seznamBankSpojeniField;
    
    private DokladFirmaTypeEshop eshopField;
    
    private DokladFirmaTypeVlajky vlajkyField;
    
    [System.Xml.Serialization.XmlElementAttribute("ObchNazev")]
    public string ObchNazev {
      get {
        return this.obchNazevField;
      }
      set {
        this.obchNazevField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ObchAdresa")]
    public AdresaType ObchAdresa {
      get {
        return this.obchAdresaField;
      }
      set {
        this.obchAdresaField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FaktNazev")]
    public string FaktNazev {
      get {
        return this.faktNazevField;
      }
      set {
        this.faktNazevField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("ICO")]
    public string Ico {
      get {
        return this.icoField;
      }
      set {
        this.icoField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("DIC")]
    public string Dic {
      get {
        return this.dicField;
      }
      set {
        this.dicField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("DICSK")]
    public string Dicsk {
      get {
        return this.dicskField;
      }
      set {
        this.dicskField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FaktAdresa")]
    public AdresaType FaktAdresa {
      get {
        return this.faktAdresaField;
      }
      set {
        this.faktAdresaField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(38)]
    [System.Xml.Serialization.XmlElementAttribute("GUID")]
    public string Guid {
      get {
        return this.guidField;
      }
      set {
        this.guidField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Nazev")]
    public string Nazev {
      get {
        return this.nazevField;
      }
      set {
        this.nazevField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Adresa")]
    public AdresaType Adresa {
      get {
        return this.adresaField;
      }
      set {
        this.adresaField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Tel")]
    public TelefonType Tel {
      get {
        return this.telField;
      }
      set {
        this.telField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Fax")]
    public TelefonType Fax {
      get {
        return this.faxField;
      }
      set {
        this.faxField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Mobil")]
    public TelefonType Mobil {
      get {
        return this.mobilField;
      }
      set {
        this.mobilField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("EMail")]
    public string EMail {
      get {
        return this.eMailField;
      }
      set {
        this.eMailField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("EMailKopie")]
    public string EMailKopie {
      get {
        return this.eMailKopieField;
      }
      set {
        this.eMailKopieField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("EMailSkryt")]
    public string EMailSkryt {
      get {
        return this.eMailSkrytField;
      }
      set {
        this.eMailSkrytField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("WWW")]
    public string Www {
      get {
        return this.wwwField;
      }
      set {
        this.wwwField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PlatceDPH")]
    public bool PlatceDph {
      get {
        return this.platceDphField;
      }
      set {
        this.platceDphField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PlatceDphSpecified {
      get {
        return this.platceDphFieldSpecified;
      }
      set {
        this.platceDphFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FyzOsoba")]
    public bool FyzOsoba {
      get {
        return this.fyzOsobaField;
      }
      set {
        this.fyzOsobaField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FyzOsobaSpecified {
      get {
        return this.fyzOsobaFieldSpecified;
      }
      set {
        this.fyzOsobaFieldSpecified = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("Banka")]
    public string Banka {
      get {
        return this.bankaField;
      }
      set {
        this.bankaField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(24)]
    [System.Xml.Serialization.XmlElementAttribute("Ucet")]
    public string Ucet {
      get {
        return this.ucetField;
      }
      set {
        this.ucetField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("KodBanky")]
    public string KodBanky {
      get {
        return this.kodBankyField;
      }
      set {
        this.kodBankyField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("VSymb")]
    public object VSymb {
      get {
        return this.vSymbField;
      }
      set {
        this.vSymbField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("SpecSym")]
    public string SpecSym {
      get {
        return this.specSymField;
      }
      set {
        this.specSymField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("KodPartn")]
    public string KodPartn {
      get {
        return this.kodPartnField;
      }
      set {
        this.kodPartnField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ISDOC")]
    public DokladFirmaTypeIsdoc Isdoc {
      get {
        return this.isdocField;
      }
      set {
        this.isdocField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("eshop")]
    public DokladFirmaTypeEshop Eshop {
      get {
        return this.eshopField;
      }
      set {
        this.eshopField = value;
      }
    }

    [System.Xml.Serialization.XmlArrayAttribute("SeznamProvozoven")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Provozovna")]
    public ProvozovnaType[] SeznamProvozoven {
      get {
        return this.seznamProvozovenField;
      }
      set {
        this.seznamProvozovenField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamProvozovenSpecified
    {
      get { return this.SeznamProvozoven != null && this.SeznamProvozoven.Length > 0; }
    }

    public DokladFirmaType() {
      this.seznamProvozovenField = System.Array.Empty<ProvozovnaType>();
      this.seznamBankSpojeniField = System.Array.Empty<BankSpojeniType>();
    }

    [System.Xml.Serialization.XmlArrayAttribute("SeznamBankSpojeni")]
    [System.Xml.Serialization.XmlArrayItemAttribute("BankSpojeni")]
    public BankSpojeniType[] SeznamBankSpojeni {
      get {
        return this.seznamBankSpojeniField;
      }
      set {
        this.seznamBankSpojeniField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamBankSpojeniSpecified
    {
      get { return this.SeznamBankSpojeni != null && this.SeznamBankSpojeni.Length > 0; }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Vlajky")]
    public DokladFirmaTypeVlajky Vlajky {
      get {
        return this.vlajkyField;
      }
      set {
        this.vlajkyField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("DokladFirmaTypeIsdoc", Namespace="", AnonymousType=true)]
  public class DokladFirmaTypeIsdoc {
    
    private string oznacDokField;
    
    private string idZboziKupujiciField;
    
    private string idZboziProdejce1Field;
    
    private string idZboziProdejce2Field;
    
    private string idZboziProdejce3Field;
    
    private string katalogField;
    
    private string uzivCodeField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("OznacDok")]
    public string OznacDok {
      get {
        return this.oznacDokField;
      }
      set {
        this.oznacDokField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziKupujici")]
    public string IdZboziKupujici {
      get {
        return this.idZboziKupujiciField;
      }
      set {
        this.idZboziKupujiciField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziProdejce1")]
    public string IdZboziProdejce1 {
      get {
        return this.idZboziProdejce1Field;
      }
      set {
        this.idZboziProdejce1Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziProdejce2")]
    public string IdZboziProdejce2 {
      get {
        return this.idZboziProdejce2Field;
      }
      set {
        this.idZboziProdejce2Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziProdejce3")]
    public string IdZboziProdejce3 {
      get {
        return this.idZboziProdejce3Field;
      }
      set {
        this.idZboziProdejce3Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Katalog")]
    public string Katalog {
      get {
        return this.katalogField;
      }
      set {
        this.katalogField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("UzivCode")]
    public string UzivCode {
      get {
        return this.uzivCodeField;
      }
      set {
        this.uzivCodeField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("DokladFirmaTypeEshop", Namespace="", AnonymousType=true)]
  public class DokladFirmaTypeEshop {
    
    private byte iN_ExportField;
    
    private bool iN_ChangedField;
    
    private bool iN_ChangedFieldSpecified;
    
    private long iN_IdField;
    
    private bool iN_IdFieldSpecified;
    
    private string iN_JmenoField;
    
    private string iN_HesloField;
    
    private bool iN_DealerField;
    
    private bool iN_DealerFieldSpecified;
    
    private string iN_DSkupField;
    
    private string iN_IndSlevField;
    
    private bool iN_SoukromField;
    
    private bool iN_SoukromFieldSpecified;
    
    private string iN_DSkupZkratkaField;
    
    [System.ComponentModel.DataAnnotations.Required]
    [System.Xml.Serialization.XmlElementAttribute("IN_Export")]
    public byte InExport {
      get {
        return this.iN_ExportField;
      }
      set {
        this.iN_ExportField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_Changed")]
    public bool InChanged {
      get {
        return this.iN_ChangedField;
      }
      set {
        this.iN_ChangedField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InChangedSpecified {
      get {
        return this.iN_ChangedFieldSpecified;
      }
      set {
        this.iN_ChangedFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_Id")]
    public long InId {
      get {
        return this.iN_IdField;
      }
      set {
        this.iN_IdField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InIdSpecified {
      get {
        return this.iN_IdFieldSpecified;
      }
      set {
        this.iN_IdFieldSpecified = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(25)]
    [System.Xml.Serialization.XmlElementAttribute("IN_Jmeno")]
    public string InJmeno {
      get {
        return this.iN_JmenoField;
      }
      set {
        this.iN_JmenoField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("IN_Heslo")]
    public string InHeslo {
      get {
        return this.iN_HesloField;
      }
      set {
        this.iN_HesloField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_Dealer")]
    public bool InDealer {
      get {
        return this.iN_DealerField;
      }
      set {
        this.iN_DealerField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InDealerSpecified {
      get {
        return this.iN_DealerFieldSpecified;
      }
      set {
        this.iN_DealerFieldSpecified = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(1)]
    [System.Xml.Serialization.XmlElementAttribute("IN_DSkup")]
    public string InDSkup {
      get {
        return this.iN_DSkupField;
      }
      set {
        this.iN_DSkupField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_IndSlev")]
    public string InIndSlev {
      get {
        return this.iN_IndSlevField;
      }
      set {
        this.iN_IndSlevField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_Soukrom")]
    public bool InSoukrom {
      get {
        return this.iN_SoukromField;
      }
      set {
        this.iN_SoukromField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InSoukromSpecified {
      get {
        return this.iN_SoukromFieldSpecified;
      }
      set {
        this.iN_SoukromFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_DSkupZkratka")]
    public string InDSkupZkratka {
      get {
        return this.iN_DSkupZkratkaField;
      }
      set {
        this.iN_DSkupZkratkaField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("DokladFirmaTypeSeznamProvozoven", Namespace="", AnonymousType=true)]
  public class DokladFirmaTypeSeznamProvozoven {
    
    private ProvozovnaType[] provozovnaField;
    
    [System.Xml.Serialization.XmlElementAttribute("Provozovna")]
    public ProvozovnaType[] Provozovna {
      get {
        return this.provozovnaField;
      }
      set {
        this.provozovnaField = value;
      }
    }


    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProvozovnaSpecified
    {
      get { return this.Provozovna != null && this.Provozovna.Length > 0; }
    }

    public DokladFirmaTypeSeznamProvozoven() {
      this.provozovnaField = System.Array.Empty<ProvozovnaType>();
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("DokladFirmaTypeSeznamBankSpojeni", Namespace="", AnonymousType=true)]
  public class DokladFirmaTypeSeznamBankSpojeni {
    
    private BankSpojeniType[] bankSpojeniField;
    
    [System.Xml.Serialization.XmlElementAttribute("BankSpojeni")]
    public BankSpojeniType[] BankSpojeni {
      get {
        return this.bankSpojeniField;
      }
      set {
        this.bankSpojeniField = value;
      }
    }


    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BankSpojeniSpecified
    {
      get { return this.BankSpojeni != null && this.BankSpojeni.Length > 0; }
    }

    public DokladFirmaTypeSeznamBankSpojeni() {
      this.bankSpojeniField = System.Array.Empty<BankSpojeniType>();
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("DokladFirmaTypeVlajky", Namespace="", AnonymousType=true)]
  public class DokladFirmaTypeVlajky {
    
    private VlajkaType globalField;
    
    private VlajkaType userField;
    
    [System.Xml.Serialization.XmlElementAttribute("Global")]
    public VlajkaType Global {
      get {
        return this.globalField;
      }
      set {
        this.globalField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("User")]
    public VlajkaType User {
      get {
        return this.userField;
      }
      set {
        this.userField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("skDokladFirmaType", Namespace="")]
  public class SkDokladFirmaType {
    
    private string obchNazevField;
    
    private AdresaType obchAdresaField;
    
    private string faktNazevField;
    
    private AdresaType faktAdresaField;
    
    private string icoField;
    
    private string dicField;
    
    private string dicskField;
    
    private string guidField;
    
    private ProvozovnaType[] seznamProvozovenField;
    
    private string nazevField;
    
    private AdresaType adresaField;
    
    private TelefonType telField;
    
    private TelefonType faxField;
    
    private TelefonType mobilField;
    
    private string eMailField;
    
    private string eMailKopieField;
    
    private string eMailSkrytField;
    
    private string wwwField;
    
    private bool platceDphField;
    
    private bool platceDphFieldSpecified;
    
    private bool fyzOsobaField;
    
    private bool fyzOsobaFieldSpecified;
    
    private string bankaField;
    
    private string ucetField;
    
    private string kodBankyField;
    
    private object vSymbField;
    
    private string specSymField;
    
    private string kodPartnField;
    
    private SkDokladFirmaTypeIsdoc isdocField;
    
    private BankSpojeniType[] seznamBankSpojeniField;
    
    private SkDokladFirmaTypeEshop eshopField;
    
    private SkDokladFirmaTypeVlajky vlajkyField;
    
    [System.Xml.Serialization.XmlElementAttribute("ObchNazev")]
    public string ObchNazev {
      get {
        return this.obchNazevField;
      }
      set {
        this.obchNazevField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ObchAdresa")]
    public AdresaType ObchAdresa {
      get {
        return this.obchAdresaField;
      }
      set {
        this.obchAdresaField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FaktNazev")]
    public string FaktNazev {
      get {
        return this.faktNazevField;
      }
      set {
        this.faktNazevField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FaktAdresa")]
    public AdresaType FaktAdresa {
      get {
        return this.faktAdresaField;
      }
      set {
        this.faktAdresaField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("ICO")]
    public string Ico {
      get {
        return this.icoField;
      }
      set {
        this.icoField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("DIC")]
    public string Dic {
      get {
        return this.dicField;
      }
      set {
        this.dicField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("DICSK")]
    public string Dicsk {
      get {
        return this.dicskField;
      }
      set {
        this.dicskField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(38)]
    [System.Xml.Serialization.XmlElementAttribute("GUID")]
    public string Guid {
      get {
        return this.guidField;
      }
      set {
        this.guidField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Nazev")]
    public string Nazev {
      get {
        return this.nazevField;
      }
      set {
        this.nazevField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Adresa")]
    public AdresaType Adresa {
      get {
        return this.adresaField;
      }
      set {
        this.adresaField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Tel")]
    public TelefonType Tel {
      get {
        return this.telField;
      }
      set {
        this.telField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Fax")]
    public TelefonType Fax {
      get {
        return this.faxField;
      }
      set {
        this.faxField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Mobil")]
    public TelefonType Mobil {
      get {
        return this.mobilField;
      }
      set {
        this.mobilField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("EMail")]
    public string EMail {
      get {
        return this.eMailField;
      }
      set {
        this.eMailField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("EMailKopie")]
    public string EMailKopie {
      get {
        return this.eMailKopieField;
      }
      set {
        this.eMailKopieField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("EMailSkryt")]
    public string EMailSkryt {
      get {
        return this.eMailSkrytField;
      }
      set {
        this.eMailSkrytField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("WWW")]
    public string Www {
      get {
        return this.wwwField;
      }
      set {
        this.wwwField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PlatceDPH")]
    public bool PlatceDph {
      get {
        return this.platceDphField;
      }
      set {
        this.platceDphField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PlatceDphSpecified {
      get {
        return this.platceDphFieldSpecified;
      }
      set {
        this.platceDphFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FyzOsoba")]
    public bool FyzOsoba {
      get {
        return this.fyzOsobaField;
      }
      set {
        this.fyzOsobaField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FyzOsobaSpecified {
      get {
        return this.fyzOsobaFieldSpecified;
      }
      set {
        this.fyzOsobaFieldSpecified = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("Banka")]
    public string Banka {
      get {
        return this.bankaField;
      }
      set {
        this.bankaField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(24)]
    [System.Xml.Serialization.XmlElementAttribute("Ucet")]
    public string Ucet {
      get {
        return this.ucetField;
      }
      set {
        this.ucetField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("KodBanky")]
    public string KodBanky {
      get {
        return this.kodBankyField;
      }
      set {
        this.kodBankyField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("VSymb")]
    public object VSymb {
      get {
        return this.vSymbField;
      }
      set {
        this.vSymbField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("SpecSym")]
    public string SpecSym {
      get {
        return this.specSymField;
      }
      set {
        this.specSymField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("KodPartn")]
    public string KodPartn {
      get {
        return this.kodPartnField;
      }
      set {
        this.kodPartnField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ISDOC")]
    public SkDokladFirmaTypeIsdoc Isdoc {
      get {
        return this.isdocField;
      }
      set {
        this.isdocField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("eshop")]
    public SkDokladFirmaTypeEshop Eshop {
      get {
        return this.eshopField;
      }
      set {
        this.eshopField = value;
      }
    }

    [System.Xml.Serialization.XmlArrayAttribute("SeznamProvozoven")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Provozovna")]
    public ProvozovnaType[] SeznamProvozoven {
      get {
        return this.seznamProvozovenField;
      }
      set {
        this.seznamProvozovenField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamProvozovenSpecified
    {
      get { return this.SeznamProvozoven != null && this.SeznamProvozoven.Length > 0; }
    }

    public SkDokladFirmaType() {
      this.seznamProvozovenField = System.Array.Empty<ProvozovnaType>();
      this.seznamBankSpojeniField = System.Array.Empty<BankSpojeniType>();
    }

    [System.Xml.Serialization.XmlArrayAttribute("SeznamBankSpojeni")]
    [System.Xml.Serialization.XmlArrayItemAttribute("BankSpojeni")]
    public BankSpojeniType[] SeznamBankSpojeni {
      get {
        return this.seznamBankSpojeniField;
      }
      set {
        this.seznamBankSpojeniField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamBankSpojeniSpecified
    {
      get { return this.SeznamBankSpojeni != null && this.SeznamBankSpojeni.Length > 0; }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Vlajky")]
    public SkDokladFirmaTypeVlajky Vlajky {
      get {
        return this.vlajkyField;
      }
      set {
        this.vlajkyField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("SkDokladFirmaTypeIsdoc", Namespace="", AnonymousType=true)]
  public class SkDokladFirmaTypeIsdoc {
    
    private string oznacDokField;
    
    private string idZboziKupujiciField;
    
    private string idZboziProdejce1Field;
    
    private string idZboziProdejce2Field;
    
    private string idZboziProdejce3Field;
    
    private string katalogField;
    
    private string uzivCodeField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("OznacDok")]
    public string OznacDok {
      get {
        return this.oznacDokField;
      }
      set {
        this.oznacDokField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziKupujici")]
    public string IdZboziKupujici {
      get {
        return this.idZboziKupujiciField;
      }
      set {
        this.idZboziKupujiciField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziProdejce1")]
    public string IdZboziProdejce1 {
      get {
        return this.idZboziProdejce1Field;
      }
      set {
        this.idZboziProdejce1Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziProdejce2")]
    public string IdZboziProdejce2 {
      get {
        return this.idZboziProdejce2Field;
      }
      set {
        this.idZboziProdejce2Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("IdZboziProdejce3")]
    public string IdZboziProdejce3 {
      get {
        return this.idZboziProdejce3Field;
      }
      set {
        this.idZboziProdejce3Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Katalog")]
    public string Katalog {
      get {
        return this.katalogField;
      }
      set {
        this.katalogField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("UzivCode")]
    public string UzivCode {
      get {
        return this.uzivCodeField;
      }
      set {
        this.uzivCodeField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("SkDokladFirmaTypeEshop", Namespace="", AnonymousType=true)]
  public class SkDokladFirmaTypeEshop {
    
    private byte iN_ExportField;
    
    private bool iN_ChangedField;
    
    private bool iN_ChangedFieldSpecified;
    
    private long iN_IdField;
    
    private bool iN_IdFieldSpecified;
    
    private string iN_JmenoField;
    
    private string iN_HesloField;
    
    private bool iN_DealerField;
    
    private bool iN_DealerFieldSpecified;
    
    private string iN_DSkupField;
    
    private string iN_IndSlevField;
    
    private bool iN_SoukromField;
    
    private bool iN_SoukromFieldSpecified;
    
    private string iN_DSkupZkratkaField;
    
    [System.ComponentModel.DataAnnotations.Required]
    [System.Xml.Serialization.XmlElementAttribute("IN_Export")]
    public byte InExport {
      get {
        return this.iN_ExportField;
      }
      set {
        this.iN_ExportField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_Changed")]
    public bool InChanged {
      get {
        return this.iN_ChangedField;
      }
      set {
        this.iN_ChangedField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InChangedSpecified {
      get {
        return this.iN_ChangedFieldSpecified;
      }
      set {
        this.iN_ChangedFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_Id")]
    public long InId {
      get {
        return this.iN_IdField;
      }
      set {
        this.iN_IdField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InIdSpecified {
      get {
        return this.iN_IdFieldSpecified;
      }
      set {
        this.iN_IdFieldSpecified = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(25)]
    [System.Xml.Serialization.XmlElementAttribute("IN_Jmeno")]
    public string InJmeno {
      get {
        return this.iN_JmenoField;
      }
      set {
        this.iN_JmenoField = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("IN_Heslo")]
    public string InHeslo {
      get {
        return this.iN_HesloField;
      }
      set {
        this.iN_HesloField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_Dealer")]
    public bool InDealer {
      get {
        return this.iN_DealerField;
      }
      set {
        this.iN_DealerField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InDealerSpecified {
      get {
        return this.iN_DealerFieldSpecified;
      }
      set {
        this.iN_DealerFieldSpecified = value;
      }
    }
    
    [System.ComponentModel.DataAnnotations.MaxLength(1)]
    [System.Xml.Serialization.XmlElementAttribute("IN_DSkup")]
    public string InDSkup {
      get {
        return this.iN_DSkupField;
      }
      set {
        this.iN_DSkupField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_IndSlev")]
    public string InIndSlev {
      get {
        return this.iN_IndSlevField;
      }
      set {
        this.iN_IndSlevField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_Soukrom")]
    public bool InSoukrom {
      get {
        return this.iN_SoukromField;
      }
      set {
        this.iN_SoukromField = value;
      }
    }
    

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InSoukromSpecified {
      get {
        return this.iN_SoukromFieldSpecified;
      }
      set {
        this.iN_SoukromFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IN_DSkupZkratka")]
    public string InDSkupZkratka {
      get {
        return this.iN_DSkupZkratkaField;
      }
      set {
        this.iN_DSkupZkratkaField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute("SkDokladFirmaTypeSeznamProvozoven", Namespace="", AnonymousType=true)]
  public class SkDokladFirmaTypeSeznamProvozoven {
    
    private ProvozovnaType[] provozovnaField;
    
    [System.Xml.Serialization.XmlElementAttribute("Provozovna")]
    public ProvozovnaType[] Provozovna {
      get {
        return this.provozovnaField;
      }
      set {
        this.provozovnaField = value;
      }
    }


    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProvozovnaSpecified
    {
      get { return this.Provozovna != null && this.Provozovna.Length > 0; }
    }

    public SkDokladFirmaTypeSeznamProvozoven() {
      this.provozovnaField = System.Array.Empty<ProvozovnaType>();
    }
  }
}
