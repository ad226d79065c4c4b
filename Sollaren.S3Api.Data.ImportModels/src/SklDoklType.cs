namespace Sollaren.S3Api.Data.ImportModels.Models {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamDlPrijDlPrij))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamDlVydDlVyd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamPrevodkaPrevodka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamPrijemkaPrijemka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamProdejkaProdejka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamVydejkaVydejka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamVyrobkaVyrobka))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sklDoklType", Namespace = "")]
    public partial class SklDoklType {
        private PreprDoplnUdajType[] _preprSeznamSluzeb;
        
        private PolSklDoklType[] _polozka;
        
        private NepPlatbaType[] _seznamNepPlateb;
        
        private VazbaType[] _seznamVazeb;
        
        private SklDoklTypeDokumentyDokument[] _dokumenty;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public SklDoklTypeDeleteImport DeleteImport { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("CisloDokla")]
        public string CisloDokla { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EET")]
        public EetType Eet { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZpusobUctovani")]
        public sbyte ZpusobUctovani { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobUctovaniSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CObjednavk")]
        public string CObjednavk { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KPFromOdb")]
        public bool KpFromOdb { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KpFromOdbSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Datum", DataType = "date")]
        public System.DateTime Datum { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SouhrnDPH")]
        public SouhrnDphType SouhrnDph { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Celkem")]
        public decimal Celkem { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelkemSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [System.Xml.Serialization.XmlElementAttribute("DRada")]
        public string DRada { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
        public string Stredisko { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]
        public string Zakazka { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        public string Cinnost { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        public object Popis { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Vystavil")]
        public string Vystavil { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("VyrizFaktu")]
        public string VyrizFaktu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TextPredPo")]
        public object TextPredPo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TextZaPol")]
        public object TextZaPol { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Nadpis")]
        public string Nadpis { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("ZkratTypuD")]
        public string ZkratTypuD { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PorizCena")]
        public decimal PorizCena { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PorizCenaSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PopisX")]
        public string PopisX { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fiskal")]
        public bool Fiskal { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiskalSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FisDoklad")]
        public decimal FisDoklad { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FisDokladSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatSkPoh", DataType = "date")]
        public System.DateTime DatSkPoh { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatSkPohSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(2)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.Xml.Serialization.XmlElementAttribute("StatMOSS")]
        public string StatMoss { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZpVypDPH")]
        public sbyte ZpVypDph { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpVypDphSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SazbaDPH1")]
        public decimal SazbaDph1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SazbaDph1Specified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SazbaDPH2")]
        public decimal SazbaDph2 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SazbaDph2Specified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("PrimDoklad")]
        public string PrimDoklad { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("VarSymbol")]
        public string VarSymbol { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("ParSymbol")]
        public string ParSymbol { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodOdb")]
        public SkDokladFirmaType DodOdb { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KonecPrij")]
        public KonecPrijFirmaType KonecPrij { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(2)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.Xml.Serialization.XmlElementAttribute("TypTransakce")]
        public string TypTransakce { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        [System.Xml.Serialization.XmlElementAttribute("DodaciPodm")]
        public string DodaciPodm { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlElementAttribute("DruhDopravy")]
        public string DruhDopravy { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StOdeslUrc")]
        public object StOdeslUrc { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IstatKodOd")]
        public object IstatKodOd { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IstatDIC")]
        public object IstatDic { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DopravTuz")]
        public decimal DopravTuz { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DopravTuzSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DopravZahr")]
        public decimal DopravZahr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DopravZahrSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatumITS", DataType = "date")]
        public System.DateTime DatumIts { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumItsSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sleva")]
        public decimal Sleva { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlevaSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Valuty")]
        public SklDoklTypeValuty Valuty { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("iDokladID")]
        public object IDokladId { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("iDoklAgend")]
        public object IDoklAgend { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Import")]
        public SklDoklTypeImport Import { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SkladProPr")]
        public SkladType SkladProPr { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pojisteno")]
        public decimal Pojisteno { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PojistenoSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prepravce")]
        public PrepravceType Prepravce { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypZasilky")]
        public TypZasilkyType TypZasilky { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prepr_Vyplatne")]
        public PreprDoplnUdajType PreprVyplatne { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prepr_UhradaDobirky")]
        public PreprDoplnUdajType PreprUhradaDobirky { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prepr_Trida")]
        public PreprDoplnUdajType PreprTrida { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Prepr_SeznamSluzeb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Prepr_Sluzba")]
        public PreprDoplnUdajType[] PreprSeznamSluzeb {
            get {
                return this._preprSeznamSluzeb;
            }
            set {
                this._preprSeznamSluzeb = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreprSeznamSluzebSpecified {
            get {
                return this.PreprSeznamSluzeb != null && this.PreprSeznamSluzeb.Length > 0;
            }
        }
        
        /// <remarks/>
        public SklDoklType() {
            this._preprSeznamSluzeb = new PreprDoplnUdajType[0];
            this._polozka = new PolSklDoklType[0];
            this._seznamNepPlateb = new NepPlatbaType[0];
            this._seznamVazeb = new VazbaType[0];
            this._dokumenty = new SklDoklTypeDokumentyDokument[0];
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Polozka")]
        public PolSklDoklType[] Polozka {
            get {
                return this._polozka;
            }
            set {
                this._polozka = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolozkaSpecified {
            get {
                return this.Polozka != null && this.Polozka.Length > 0;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MojeFirma")]
        public MojeFirmaType MojeFirma { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamNepPlateb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("NepPlatba")]
        public NepPlatbaType[] SeznamNepPlateb {
            get {
                return this._seznamNepPlateb;
            }
            set {
                this._seznamNepPlateb = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamNepPlatebSpecified {
            get {
                return this.SeznamNepPlateb != null && this.SeznamNepPlateb.Length > 0;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vlajky")]
        public SklDoklTypeVlajky Vlajky { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamVazeb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Vazba")]
        public VazbaType[] SeznamVazeb {
            get {
                return this._seznamVazeb;
            }
            set {
                this._seznamVazeb = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamVazebSpecified {
            get {
                return this.SeznamVazeb != null && this.SeznamVazeb.Length > 0;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Dokumenty")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument")]
        public SklDoklTypeDokumentyDokument[] Dokumenty {
            get {
                return this._dokumenty;
            }
            set {
                this._dokumenty = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokumentySpecified {
            get {
                return this.Dokumenty != null && this.Dokumenty.Length > 0;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UzivatelskaPole")]
        public UzivatelskePoleType UzivatelskaPole { get; set; }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SklDoklTypeDeleteImport", Namespace = "")]
    public partial class SklDoklTypeDeleteImport {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id { get; set; }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SklDoklTypeValuty", Namespace = "", AnonymousType=true)]
    public partial class SklDoklTypeValuty {

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Mena")]
        public MenaType Mena { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("SouhrnDPH")]
        public SouhrnDphType SouhrnDph { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Celkem")]
        public decimal Celkem { get; set; }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SklDoklTypeImport", Namespace = "")]
    public partial class SklDoklTypeImport : MessageType {
        private MsgPolozType[] _polozka;
        
        private MessageType[] _nepPlatba;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodOdb")]
        public MsgFirmaType DodOdb { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KonecPrij")]
        public MsgFirmaType KonecPrij { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Polozka")]
        public MsgPolozType[] Polozka {
            get {
                return this._polozka;
            }
            set {
                this._polozka = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolozkaSpecified {
            get {
                return this.Polozka != null && this.Polozka.Length > 0;
            }
        }
        
        /// <remarks/>
        public SklDoklTypeImport() {
            this._polozka = new MsgPolozType[0];
            this._nepPlatba = new MessageType[0];
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NepPlatba")]
        public MessageType[] NepPlatba {
            get {
                return this._nepPlatba;
            }
            set {
                this._nepPlatba = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NepPlatbaSpecified {
            get {
                return this.NepPlatba != null && this.NepPlatba.Length > 0;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Exported")]
        public bool Exported { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExportedSpecified { get; set; }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("SklDoklTypePreprSeznamSluzeb", Namespace = "", AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class SklDoklTypePreprSeznamSluzeb {
        private PreprDoplnUdajType[] _preprSluzba;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Prepr_Sluzba")]
        public PreprDoplnUdajType[] PreprSluzba {
            get {
                return this._preprSluzba;
            }
            set {
                this._preprSluzba = value;
            }
        }
        
        /// <remarks/>
        public SklDoklTypePreprSeznamSluzeb() {
            this._preprSluzba = new PreprDoplnUdajType[0];
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("polSklDoklType", Namespace = "")]
    public partial class PolSklDoklType {
        private VyrobniCisloType[] _seznamVc;
        
        private DefSubPolType[] _slozeni;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        public string Nazev { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PocetMJ")]
        public decimal PocetMj { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetMjSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cena")]
        public decimal Cena { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Valuty")]
        public decimal Valuty { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValutySpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DPH")]
        public decimal Dph { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DphSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CenaTyp")]
        public short CenaTyp { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaTypSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sleva")]
        public decimal Sleva { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlevaSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        public string Cinnost { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]
        public string Zakazka { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
        public string Stredisko { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("CenovaHlad")]
        public string CenovaHlad { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
        public object Poznamka { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vratka")]
        public bool Vratka { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VratkaSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcetMD")]
        public string UcetMd { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("UcetD")]
        public string UcetD { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(2)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.Xml.Serialization.XmlElementAttribute("KodStatuPuv")]
        public string KodStatuPuv { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(2)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.Xml.Serialization.XmlElementAttribute("TypTransakce")]
        public string TypTransakce { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hmotnost")]
        public float Hmotnost { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HmotnostSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PorizCena")]
        public object PorizCena { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZvlRezim")]
        public sbyte ZvlRezim { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZvlRezimSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZvlDPH")]
        public decimal ZvlDph { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZvlDphSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RezimEET")]
        public sbyte RezimEet { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RezimEetSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CenaPoSleve")]
        public bool CenaPoSleve { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaPoSleveSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamVC")]
        [System.Xml.Serialization.XmlArrayItemAttribute("VyrobniCislo")]
        public VyrobniCisloType[] SeznamVc {
            get {
                return this._seznamVc;
            }
            set {
                this._seznamVc = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamVcSpecified {
            get {
                return this.SeznamVc != null && this.SeznamVc.Length > 0;
            }
        }
        
        /// <remarks/>
        public PolSklDoklType() {
            this._seznamVc = new VyrobniCisloType[0];
            this._slozeni = new DefSubPolType[0];
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sklad")]
        public SkladType Sklad { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KmKarta")]
        public KmKartaType KmKarta { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Slozeni")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SubPolozka")]
        public DefSubPolType[] Slozeni {
            get {
                return this._slozeni;
            }
            set {
                this._slozeni = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlozeniSpecified {
            get {
                return this.Slozeni != null && this.Slozeni.Length > 0;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UzivatelskaPole")]
        public UzivatelskePoleType UzivatelskaPole { get; set; }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("PolSklDoklTypeSeznamVc", Namespace = "", AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class PolSklDoklTypeSeznamVc {
        private VyrobniCisloType[] _vyrobniCislo;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("VyrobniCislo")]
        public VyrobniCisloType[] VyrobniCislo {
            get {
                return this._vyrobniCislo;
            }
            set {
                this._vyrobniCislo = value;
            }
        }
        
        /// <remarks/>
        public PolSklDoklTypeSeznamVc() {
            this._vyrobniCislo = new VyrobniCisloType[0];
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("PolSklDoklTypeSlozeni", Namespace = "", AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class PolSklDoklTypeSlozeni {
        private DefSubPolType[] _subPolozka;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("SubPolozka")]
        public DefSubPolType[] SubPolozka {
            get {
                return this._subPolozka;
            }
            set {
                this._subPolozka = value;
            }
        }
        
        /// <remarks/>
        public PolSklDoklTypeSlozeni() {
            this._subPolozka = new DefSubPolType[0];
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("defSubPolType", Namespace = "")]
    public partial class DefSubPolType {
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("MJNaSadu")]
        public decimal MjNaSadu { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Polozka")]
        public PolSklDoklType Polozka { get; set; }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("SklDoklTypeSeznamNepPlateb", Namespace = "", AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class SklDoklTypeSeznamNepPlateb {
        private NepPlatbaType[] _nepPlatba;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NepPlatba")]
        public NepPlatbaType[] NepPlatba {
            get {
                return this._nepPlatba;
            }
            set {
                this._nepPlatba = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NepPlatbaSpecified {
            get {
                return this.NepPlatba != null && this.NepPlatba.Length > 0;
            }
        }
        
        /// <remarks/>
        public SklDoklTypeSeznamNepPlateb() {
            this._nepPlatba = new NepPlatbaType[0];
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("nepPlatbaType", Namespace = "")]
    public partial class NepPlatbaType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Platidlo")]
        public NepPlatidloType Platidlo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MnozstviMJ")]
        public object MnozstviMj { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Castka")]
        public object Castka { get; set; }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("nepPlatidloType", Namespace = "")]
    public partial class NepPlatidloType {

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Kod")]
        public string Kod { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        public string Popis { get; set; }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("VarSymb")]
        public string VarSymb { get; set; }
    }
}
