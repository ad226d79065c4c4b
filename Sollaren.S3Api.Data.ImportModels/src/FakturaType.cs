using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="fakturaType", Namespace="")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamFaktPrijFaktPrij))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamFaktVydFaktVyd))]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
[Serializable]
[DesignerCategory("code")]
public class FakturaType {
    
    private FakturaTypeDeleteImport deleteImportField;
    
    private string dokladField;
    
    private string evCisDoklField;
    
    private sbyte zpusobUctovaniField;

    private sbyte stornoField;

    private bool delField;

    private object guidField;

    private string radaField;

    private long cisRadaField;

    private object uDokladField;

    private string popisField;

    private System.DateTime vystavenoField;

    private System.DateTime datUcPrField;

    private System.DateTime plnenoDPHField;

    private System.DateTime splatnoField;

    private System.DateTime uhrazenoField;

    private System.DateTime dorucenoField;

    private System.DateTime datSkPohField;

    private object dobrDUZPField;

    private string konstSymField;

    private string kodDPHField;

    private object ucelZdPlField;

    private object plnenDPHField;

    private bool zjednDField;

    private string varSymbolField;

    private string specSymbolField;

    private string prijatDoklField;

    private string parSymbolField;

    private string puvDokladField;

    private string zakazkaField;

    private string cObjednavkField;

    private string uctetField;

    private FakturaTypeDruh druhField;

    private bool dobropisField;

    private string zpDopravyField;

    private string uhradaField;

    private string predKontacField;

    private string cinnostField;

    private string statMOSSField;

    private sbyte zpVypDPHField;

    private decimal sazbaDPH1Field;

    private decimal sazbaDPH2Field;

    private decimal proplatitField;

    private bool vyuctovanField;

    private SouhrnDphType souhrnDPHField;

    private decimal celkemField;

    private FakturaTypeValuty valutyField;

    private string typField;

    private string vystavilField;

    private System.DateTime prikUhradyField;

    private decimal priUhrZbyvField;

    private string poznamkaField;

    private string sttrediskoField;

    private System.DateTime dateUpom1Field;

    private System.DateTime dateUpom2Field;

    private System.DateTime dateUpomLField;

    private string textPredFaField;

    private string textZaFaField;

    private string textPredDLField;

    private string textZaDLField;

    private decimal valutyPropField;

    private decimal sumZalohaField;

    private decimal sumZalohaCField;

    private DokladFirmaType dodOdbField;

    private KonecPrijFirmaType konecPrijField;

    private string typTransakceField;

    private string dodaciPodmField;

    private string druhDopravyField;

    private object stOdeslUrcField;

    private object istatDICField;

    private object istatKodOdField;

    private decimal dopravTuzField;

    private decimal dopravZahrField;

    private System.DateTime datumITSField;

    private decimal slevaField;

    private System.DateTime vyriditNejField;

    private System.DateTime vyriditDoField;

    private System.DateTime vyrizenoField;

    private object iDokladIDField;

    private object iDoklAgendField;

    private FakturaTypeImport importField;

    private FakturaTypeEshop eshopField;

    private decimal pojistenoField;

    private PrepravceType prepravceField;

    private TypZasilkyType typZasilkyField;

    private PreprDoplnUdajType preprVyplatneField;

    private PreprDoplnUdajType preprUhradaDobirkyField;

    private PreprDoplnUdajType preprTridaField;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private PreprDoplnUdajType[] preprSeznamSluzebField;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private PolFakturyType[] seznamPolozekField;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private PolObjednType[] seznamZalPolozekField;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private UhradaType[] seznamUhradField;

    private MojeFirmaType mojeFirmaField;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private NepPlatbaType[] seznamNepPlatebField;

    private FakturaTypeVlajky vlajkyField;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private VazbaType[] seznamVazebField;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaTypeDokumentyDokument[] dokumentyField;

    private UzivatelskePoleType uzivatelskaPoleField;

    private bool updateHDField;

    /// <remarks/>
    public FakturaType() {
        this.preprSeznamSluzebField = [];
        this.seznamPolozekField = [];
        this.seznamZalPolozekField = [];
        this.seznamUhradField = [];
        this.seznamNepPlatebField = [];
        this.seznamVazebField = [];
        this.dokumentyField = [];
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
    public FakturaTypeDeleteImport DeleteImport {
        get {
            return this.deleteImportField;
        }
        set {
            this.deleteImportField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("Doklad")]
    public string Doklad {
        get {
            return this.dokladField;
        }
        set {
            this.dokladField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("EvCisDokl")]
    public string EvCisDokl {
        get {
            return this.evCisDoklField;
        }
        set {
            this.evCisDoklField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZpusobUctovani")]
    public sbyte ZpusobUctovani {
        get {
            return this.zpusobUctovaniField;
        }
        set {
            this.zpusobUctovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZpusobUctovaniSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Storno")]
    public sbyte Storno {
        get {
            return this.stornoField;
        }
        set {
            this.stornoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StornoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Del")]
    public bool Del {
        get {
            return this.delField;
        }
        set {
            this.delField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DelSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("GUID")]
    public object Guid {
        get {
            return this.guidField;
        }
        set {
            this.guidField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(5)]
    [System.Xml.Serialization.XmlElementAttribute("Rada")]
    public string Rada {
        get {
            return this.radaField;
        }
        set {
            this.radaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CisRada")]
    public long CisRada {
        get {
            return this.cisRadaField;
        }
        set {
            this.cisRadaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CisRadaSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UDoklad")]
    public object UDoklad {
        get {
            return this.uDokladField;
        }
        set {
            this.uDokladField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("Popis")]
    public string Popis {
        get {
            return this.popisField;
        }
        set {
            this.popisField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Vystaveno", DataType="date")]
    public System.DateTime Vystaveno {
        get {
            return this.vystavenoField;
        }
        set {
            this.vystavenoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VystavenoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DatUcPr", DataType="date")]
    public System.DateTime DatUcPr {
        get {
            return this.datUcPrField;
        }
        set {
            this.datUcPrField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatUcPrSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PlnenoDPH", DataType="date")]
    public System.DateTime PlnenoDph {
        get {
            return this.plnenoDPHField;
        }
        set {
            this.plnenoDPHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PlnenoDphSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Splatno", DataType="date")]
    public System.DateTime Splatno {
        get {
            return this.splatnoField;
        }
        set {
            this.splatnoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SplatnoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Uhrazeno", DataType="date")]
    public System.DateTime Uhrazeno {
        get {
            return this.uhrazenoField;
        }
        set {
            this.uhrazenoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UhrazenoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Doruceno", DataType="date")]
    public System.DateTime Doruceno {
        get {
            return this.dorucenoField;
        }
        set {
            this.dorucenoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DorucenoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DatSkPoh", DataType="date")]
    public System.DateTime DatSkPoh {
        get {
            return this.datSkPohField;
        }
        set {
            this.datSkPohField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatSkPohSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DobrDUZP")]
    public object DobrDuzp {
        get {
            return this.dobrDUZPField;
        }
        set {
            this.dobrDUZPField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(4)]
    [System.Xml.Serialization.XmlElementAttribute("KonstSym")]
    public string KonstSym {
        get {
            return this.konstSymField;
        }
        set {
            this.konstSymField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("KodDPH")]
    public string KodDph {
        get {
            return this.kodDPHField;
        }
        set {
            this.kodDPHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UcelZdPl")]
    public object UcelZdPl {
        get {
            return this.ucelZdPlField;
        }
        set {
            this.ucelZdPlField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PlnenDPH")]
    public object PlnenDph {
        get {
            return this.plnenDPHField;
        }
        set {
            this.plnenDPHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZjednD")]
    public bool ZjednD {
        get {
            return this.zjednDField;
        }
        set {
            this.zjednDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZjednDSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("VarSymbol")]
    public string VarSymbol {
        get {
            return this.varSymbolField;
        }
        set {
            this.varSymbolField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("SpecSymbol")]
    public string SpecSymbol {
        get {
            return this.specSymbolField;
        }
        set {
            this.specSymbolField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("PrijatDokl")]
    public string PrijatDokl {
        get {
            return this.prijatDoklField;
        }
        set {
            this.prijatDoklField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("ParSymbol")]
    public string ParSymbol {
        get {
            return this.parSymbolField;
        }
        set {
            this.parSymbolField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("PuvDoklad")]
    public string PuvDoklad {
        get {
            return this.puvDokladField;
        }
        set {
            this.puvDokladField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("Zakazka")]
    public string Zakazka {
        get {
            return this.zakazkaField;
        }
        set {
            this.zakazkaField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("CObjednavk")]
    public string CObjednavk {
        get {
            return this.cObjednavkField;
        }
        set {
            this.cObjednavkField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("Ucet")]
    public string Ucet {
        get {
            return this.uctetField;
        }
        set {
            this.uctetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Druh")]
    public FakturaTypeDruh Druh {
        get {
            return this.druhField;
        }
        set {
            this.druhField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DruhSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Dobropis")]
    public bool Dobropis {
        get {
            return this.dobropisField;
        }
        set {
            this.dobropisField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DobropisSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [MaxLength(255)]
    [System.Xml.Serialization.XmlElementAttribute("ZpDopravy")]
    public string ZpDopravy {
        get {
            return this.zpDopravyField;
        }
        set {
            this.zpDopravyField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(20)]
    [System.Xml.Serialization.XmlElementAttribute("Uhrada")]
    public string Uhrada {
        get {
            return this.uhradaField;
        }
        set {
            this.uhradaField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("PredKontac")]
    public string PredKontac {
        get {
            return this.predKontacField;
        }
        set {
            this.predKontacField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
    public string Cinnost {
        get {
            return this.cinnostField;
        }
        set {
            this.cinnostField = value;
        }
    }
    
    /// <remarks/>
    [MinLength(2)]
    [MaxLength(2)]
    [System.Xml.Serialization.XmlElementAttribute("StatMOSS")]
    public string StatMoss {
        get {
            return this.statMOSSField;
        }
        set {
            this.statMOSSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZpVypDPH")]
    public sbyte ZpVypDph {
        get {
            return this.zpVypDPHField;
        }
        set {
            this.zpVypDPHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZpVypDphSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SazbaDPH1")]
    public decimal SazbaDph1 {
        get {
            return this.sazbaDPH1Field;
        }
        set {
            this.sazbaDPH1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SazbaDph1Specified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SazbaDPH2")]
    public decimal SazbaDph2 {
        get {
            return this.sazbaDPH2Field;
        }
        set {
            this.sazbaDPH2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SazbaDph2Specified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Proplatit")]
    public decimal Proplatit {
        get {
            return this.proplatitField;
        }
        set {
            this.proplatitField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProplatitSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Vyuctovano")]
    public bool Vyuctovano {
        get {
            return this.vyuctovanField;
        }
        set {
            this.vyuctovanField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VyuctovanoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [Required]
    [System.Xml.Serialization.XmlElementAttribute("SouhrnDPH")]
    public SouhrnDphType SouhrnDph {
        get {
            return this.souhrnDPHField;
        }
        set {
            this.souhrnDPHField = value;
        }
    }
    
    /// <remarks/>
    [Required]
    [System.Xml.Serialization.XmlElementAttribute("Celkem")]
    public decimal Celkem {
        get {
            return this.celkemField;
        }
        set {
            this.celkemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Valuty")]
    public FakturaTypeValuty Valuty {
        get {
            return this.valutyField;
        }
        set {
            this.valutyField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("Typ")]
    public string Typ {
        get {
            return this.typField;
        }
        set {
            this.typField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(50)]
    [System.Xml.Serialization.XmlElementAttribute("Vystavil")]
    public string Vystavil {
        get {
            return this.vystavilField;
        }
        set {
            this.vystavilField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PrikUhrady", DataType="date")]
    public System.DateTime PrikUhrady {
        get {
            return this.prikUhradyField;
        }
        set {
            this.prikUhradyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrikUhradySpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PriUhrZbyv")]
    public decimal PriUhrZbyv {
        get {
            return this.priUhrZbyvField;
        }
        set {
            this.priUhrZbyvField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriUhrZbyvSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
    public string Poznamka {
        get {
            return this.poznamkaField;
        }
        set {
            this.poznamkaField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(10)]
    [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
    public string Stredisko {
        get {
            return this.sttrediskoField;
        }
        set {
            this.sttrediskoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DateUpom1", DataType="date")]
    public System.DateTime DateUpom1 {
        get {
            return this.dateUpom1Field;
        }
        set {
            this.dateUpom1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateUpom1Specified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DateUpom2", DataType="date")]
    public System.DateTime DateUpom2 {
        get {
            return this.dateUpom2Field;
        }
        set {
            this.dateUpom2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateUpom2Specified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DateUpomL", DataType="date")]
    public System.DateTime DateUpomL {
        get {
            return this.dateUpomLField;
        }
        set {
            this.dateUpomLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateUpomLSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TextPredFa")]
    public string TextPredFa {
        get {
            return this.textPredFaField;
        }
        set {
            this.textPredFaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TextZaFa")]
    public string TextZaFa {
        get {
            return this.textZaFaField;
        }
        set {
            this.textZaFaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TextPredDL")]
    public string TextPredDl {
        get {
            return this.textPredDLField;
        }
        set {
            this.textPredDLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TextZaDL")]
    public string TextZaDl {
        get {
            return this.textZaDLField;
        }
        set {
            this.textZaDLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ValutyProp")]
    public decimal ValutyProp {
        get {
            return this.valutyPropField;
        }
        set {
            this.valutyPropField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValutyPropSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SumZaloha")]
    public decimal SumZaloha {
        get {
            return this.sumZalohaField;
        }
        set {
            this.sumZalohaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SumZalohaSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SumZalohaC")]
    public decimal SumZalohaC {
        get {
            return this.sumZalohaCField;
        }
        set {
            this.sumZalohaCField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SumZalohaCSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DodOdb")]
    public DokladFirmaType DodOdb {
        get {
            return this.dodOdbField;
        }
        set {
            this.dodOdbField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("KonecPrij")]
    public KonecPrijFirmaType KonecPrij {
        get {
            return this.konecPrijField;
        }
        set {
            this.konecPrijField = value;
        }
    }
    
    /// <remarks/>
    [MinLength(2)]
    [MaxLength(2)]
    [System.Xml.Serialization.XmlElementAttribute("TypTransakce")]
    public string TypTransakce {
        get {
            return this.typTransakceField;
        }
        set {
            this.typTransakceField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(3)]
    [System.Xml.Serialization.XmlElementAttribute("DodaciPodm")]
    public string DodaciPodm {
        get {
            return this.dodaciPodmField;
        }
        set {
            this.dodaciPodmField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(1)]
    [System.Xml.Serialization.XmlElementAttribute("DruhDopravy")]
    public string DruhDopravy {
        get {
            return this.druhDopravyField;
        }
        set {
            this.druhDopravyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("StOdeslUrc")]
    public object StOdeslUrc {
        get {
            return this.stOdeslUrcField;
        }
        set {
            this.stOdeslUrcField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IstatDIC")]
    public object IstatDic {
        get {
            return this.istatDICField;
        }
        set {
            this.istatDICField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IstatKodOd")]
    public object IstatKodOd {
        get {
            return this.istatKodOdField;
        }
        set {
            this.istatKodOdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DopravTuz")]
    public decimal DopravTuz {
        get {
            return this.dopravTuzField;
        }
        set {
            this.dopravTuzField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DopravTuzSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DopravZahr")]
    public decimal DopravZahr {
        get {
            return this.dopravZahrField;
        }
        set {
            this.dopravZahrField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DopravZahrSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DatumITS", DataType="date")]
    public System.DateTime DatumIts {
        get {
            return this.datumITSField;
        }
        set {
            this.datumITSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatumItsSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Sleva")]
    public decimal Sleva {
        get {
            return this.slevaField;
        }
        set {
            this.slevaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SlevaSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("VyriditNej", DataType="date")]
    public System.DateTime VyriditNej {
        get {
            return this.vyriditNejField;
        }
        set {
            this.vyriditNejField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VyriditNejSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Vyridit_do", DataType="date")]
    public System.DateTime VyriditDo {
        get {
            return this.vyriditDoField;
        }
        set {
            this.vyriditDoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VyriditDoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Vyrizeno", DataType="date")]
    public System.DateTime Vyrizeno {
        get {
            return this.vyrizenoField;
        }
        set {
            this.vyrizenoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VyrizenoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("iDokladID")]
    public object IDokladId {
        get {
            return this.iDokladIDField;
        }
        set {
            this.iDokladIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("iDoklAgend")]
    public object IDoklAgend {
        get {
            return this.iDoklAgendField;
        }
        set {
            this.iDoklAgendField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Import")]
    public FakturaTypeImport Import {
        get {
            return this.importField;
        }
        set {
            this.importField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("eshop")]
    public FakturaTypeEshop Eshop {
        get {
            return this.eshopField;
        }
        set {
            this.eshopField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Pojisteno")]
    public decimal Pojisteno {
        get {
            return this.pojistenoField;
        }
        set {
            this.pojistenoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PojistenoSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Prepravce")]
    public PrepravceType Prepravce {
        get {
            return this.prepravceField;
        }
        set {
            this.prepravceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TypZasilky")]
    public TypZasilkyType TypZasilky {
        get {
            return this.typZasilkyField;
        }
        set {
            this.typZasilkyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Prepr_Vyplatne")]
    public PreprDoplnUdajType PreprVyplatne {
        get {
            return this.preprVyplatneField;
        }
        set {
            this.preprVyplatneField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Prepr_UhradaDobirky")]
    public PreprDoplnUdajType PreprUhradaDobirky {
        get {
            return this.preprUhradaDobirkyField;
        }
        set {
            this.preprUhradaDobirkyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Prepr_Trida")]
    public PreprDoplnUdajType PreprTrida {
        get {
            return this.preprTridaField;
        }
        set {
            this.preprTridaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("Prepr_SeznamSluzeb")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Prepr_Sluzba")]
    public PreprDoplnUdajType[] PreprSeznamSluzeb {
        get {
            return this.preprSeznamSluzebField;
        }
        set {
            this.preprSeznamSluzebField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreprSeznamSluzebSpecified => this.PreprSeznamSluzeb is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("SeznamPolozek")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Polozka")]
    public PolFakturyType[] SeznamPolozek {
        get {
            return this.seznamPolozekField;
        }
        set {
            this.seznamPolozekField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamPolozekSpecified => this.SeznamPolozek is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("SeznamZalPolozek")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Polozka")]
    public PolObjednType[] SeznamZalPolozek {
        get {
            return this.seznamZalPolozekField;
        }
        set {
            this.seznamZalPolozekField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamZalPolozekSpecified => this.SeznamZalPolozek is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("SeznamUhrad")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Uhrada")]
    public UhradaType[] SeznamUhrad {
        get {
            return this.seznamUhradField;
        }
        set {
            this.seznamUhradField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamUhradSpecified => this.SeznamUhrad is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MojeFirma")]
    public MojeFirmaType MojeFirma {
        get {
            return this.mojeFirmaField;
        }
        set {
            this.mojeFirmaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("SeznamNepPlateb")]
    [System.Xml.Serialization.XmlArrayItemAttribute("NepPlatba")]
    public NepPlatbaType[] SeznamNepPlateb {
        get {
            return this.seznamNepPlatebField;
        }
        set {
            this.seznamNepPlatebField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamNepPlatebSpecified => this.SeznamNepPlateb is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Vlajky")]
    public FakturaTypeVlajky Vlajky {
        get {
            return this.vlajkyField;
        }
        set {
            this.vlajkyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("SeznamVazeb")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Vazba")]
    public VazbaType[] SeznamVazeb {
        get {
            return this.seznamVazebField;
        }
        set {
            this.seznamVazebField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeznamVazebSpecified => this.SeznamVazeb is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("Dokumenty")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Dokument")]
    public FakturaTypeDokumentyDokument[] Dokumenty {
        get {
            return this.dokumentyField;
        }
        set {
            this.dokumentyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DokumentySpecified => this.Dokumenty is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UzivatelskaPole")]
    public UzivatelskePoleType UzivatelskaPole {
        get {
            return this.uzivatelskaPoleField;
        }
        set {
            this.uzivatelskaPoleField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UpdateHd")]
    public bool UpdateHd {
        get {
            return this.updateHDField;
        }
        set {
            this.updateHDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UpdateHdSpecified {
        get;
        set;
    }
}
