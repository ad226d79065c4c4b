namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="ObjednavkaTypePreprSeznamSluzeb", Namespace="")]
    public class ObjednavkaTypePreprSeznamSluzeb {
        
        private PreprDoplnUdajType[] _preprSluzba;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prepr_Sluzba")]
	[System.ComponentModel.DataAnnotations.Required]
        public PreprDoplnUdajType[] PreprSluzba {
            get {
                return this._preprSluzba;
            }
            set {
                this._preprSluzba = value;
            }
        }

        public ObjednavkaTypePreprSeznamSluzeb() {
            this._preprSluzba = System.Array.Empty<PreprDoplnUdajType>();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="polObjednType", Namespace="")]
    public class PolObjednType {
        
        private VyrobniCisloType[] _seznamVc;
        
        private SubPolObjType[] _slozeni;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Popis { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
        public object Poznamka { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PocetMJ")]
        public decimal PocetMj { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetMjSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZbyvaMJ")]
        public decimal ZbyvaMj { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZbyvaMjSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cena")]
        public decimal Cena { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SouhrnDPH")]
        public SouhrnDphPolType SouhrnDph { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SazbaDPH")]
        public decimal SazbaDph { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SazbaDphSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypCeny")]
        public short TypCeny { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypCenySpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sleva")]
        public decimal Sleva { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlevaSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vystaveno", DataType="date")]
        public System.DateTime Vystaveno { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VystavenoSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VyriditNej", DataType="date")]
        public System.DateTime VyriditNej { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VyriditNejSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vyridit_do", DataType="date")]
        public System.DateTime VyriditDo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VyriditDoSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vyrizeno", DataType="date")]
        public System.DateTime Vyrizeno { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VyrizenoSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Poradi")]
        public decimal Poradi { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoradiSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Stredisko { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Zakazka { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Cinnost { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CenovaHlad")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string CenovaHlad { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Valuty")]
        public decimal Valuty { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValutySpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodStatuPuv")]
        [System.ComponentModel.DataAnnotations.MinLength(2)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string KodStatuPuv { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypTransakce")]
        [System.ComponentModel.DataAnnotations.MinLength(2)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string TypTransakce { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hmotnost")]
        public float Hmotnost { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HmotnostSpecified { get; set; }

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
        [System.Xml.Serialization.XmlElementAttribute("PredPC")]
        public decimal PredPc { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredPcSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PredmPln")]
        public string PredmPln { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CenaPoSleve")]
        public bool CenaPoSleve { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaPoSleveSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sklad")]
        public SkladType Sklad { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KmKarta")]
        public KmKartaType KmKarta { get; set; }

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
                return this.SeznamVc != null && this.SeznamVc.Length != 0;
            }
        }

        public PolObjednType() {
            this._seznamVc = System.Array.Empty<VyrobniCisloType>();
            this._slozeni = System.Array.Empty<SubPolObjType>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("SubPolozka")]
        public SubPolObjType[] Slozeni {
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
                return this.Slozeni != null && this.Slozeni.Length != 0;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NesklPolozka")]
        public PolObjednTypeNesklPolozka NesklPolozka { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UzivatelskaPole")]
        public UzivatelskePoleType UzivatelskaPole { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="PolObjednTypeSeznamVc", Namespace="")]
    public class PolObjednTypeSeznamVc {
        
        private VyrobniCisloType[] _vyrobniCislo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VyrobniCislo")]
	[System.ComponentModel.DataAnnotations.Required]
        public VyrobniCisloType[] VyrobniCislo {
            get {
                return this._vyrobniCislo;
            }
            set {
                this._vyrobniCislo = value;
            }
        }

        public PolObjednTypeSeznamVc() {
            this._vyrobniCislo = System.Array.Empty<VyrobniCisloType>();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="PolObjednTypeSlozeni", Namespace="")]
    public class PolObjednTypeSlozeni {
        
        private SubPolObjType[] _subPolozka;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubPolozka")]
	[System.ComponentModel.DataAnnotations.Required]
        public SubPolObjType[] SubPolozka {
            get {
                return this._subPolozka;
            }
            set {
                this._subPolozka = value;
            }
        }

        public PolObjednTypeSlozeni() {
            this._subPolozka = System.Array.Empty<SubPolObjType>();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="subPolObjType", Namespace="")]
    public class SubPolObjType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MJNaSadu")]
	[System.ComponentModel.DataAnnotations.Required]
        public decimal MjNaSadu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Polozka")]
	[System.ComponentModel.DataAnnotations.Required]
        public PolObjednType Polozka { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="PolObjednTypeNesklPolozka", Namespace="")]
    public class PolObjednTypeNesklPolozka {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string Zkrat { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MJ")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Mj { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UzivCode")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        public string UzivCode { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Katalog")]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        public string Katalog { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BarCode")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string BarCode { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypZarDoby")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        public string TypZarDoby { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZarDoba")]
        public int ZarDoba { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarDobaSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PredPC")]
        public decimal PredPc { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredPcSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VyrobniCis")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string VyrobniCis { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatExp", DataType="date")]
        public System.DateTime DatExp { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatExpSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatNakupu", DataType="date")]
        public System.DateTime DatNakupu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatNakupuSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dodavatel")]
        public FirmaType Dodavatel { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="ObjednavkaTypeVlajky", Namespace="")]
    public class ObjednavkaTypeVlajky {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Global")]
        public VlajkaType Global { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("User")]
        public VlajkaType User { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="ObjednavkaTypeDokumenty", Namespace="")]
    public class ObjednavkaTypeDokumenty {
        
        private ObjednavkaTypeDokumentyDokument[] _dokument;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dokument")]
        [System.ComponentModel.DataAnnotations.Required]
        public ObjednavkaTypeDokumentyDokument[] Dokument {
            get {
                return this._dokument;
            }
            set {
                this._dokument = value;
            }
        }

        public ObjednavkaTypeDokumenty() {
            this._dokument = System.Array.Empty<ObjednavkaTypeDokumentyDokument>();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ObjednavkaTypeDokumentyDokument", Namespace="")]
    public class ObjednavkaTypeDokumentyDokument {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Slozka { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="partnerType", Namespace="")]
    public class PartnerType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Partner")]
        [System.ComponentModel.DataAnnotations.Required]
        public FirmaType Partner { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="banDoklType", Namespace="")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamBankDoklBankDokl))]
    public class BanDoklType {
        
        private NormPolozUdType[] _seznamNormPolozek;
        
        private RozuctPolozUdType[] _seznamRozuctPolozek;

        private BanDoklTypeDokumentyDokument[] _dokumenty;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public BanDoklTypeDeleteImport DeleteImport { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vydej")]
        public bool Vydej { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VydejSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Doklad")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Doklad { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EvCisDokl")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string EvCisDokl { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZpusobUctovani")]
        public sbyte ZpusobUctovani { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobUctovaniSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Storno")]
        public sbyte Storno { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StornoSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Del")]
        public bool Del { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DelSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Popis { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatUcPr", DataType="date")]
        public System.DateTime DatUcPr { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatUcPrSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatVyst", DataType="date")]
        public System.DateTime DatVyst { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatVystSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatPlat", DataType="date")]
        public System.DateTime DatPlat { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatPlatSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatPln", DataType="date")]
        public System.DateTime DatPln { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatPlnSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatUplDPH", DataType="date")]
        public System.DateTime DatUplDph { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatUplDphSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vypis")]
        public int Vypis { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VypisSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IDPolozky")]
        [System.ComponentModel.DataAnnotations.MaxLength(31)]
        public string IdPolozky { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdUcet")]
        [System.ComponentModel.DataAnnotations.MaxLength(34)]
        public string AdUcet { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdKod")]
        [System.ComponentModel.DataAnnotations.MaxLength(11)]
        public string AdKod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrijatDokl")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string PrijatDokl { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VarSym")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string VarSym { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ParSym")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string ParSym { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KonSym")]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        public string KonSym { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecSym")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string SpecSym { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Adresa")]
        public DokladFirmaType Adresa { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrKont")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string PrKont { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cleneni")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Cleneni { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stred")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Stred { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Zakazka { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string Cinnost { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StatMOSS")]
        [System.ComponentModel.DataAnnotations.MinLength(2)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string StatMoss { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZpVypDPH")]
        public sbyte ZpVypDph { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpVypDphSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SSazba")]
        public decimal SSazba { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSazbaSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZSazba")]
        public decimal ZSazba { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZSazbaSpecified { get; set; }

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
        [System.Xml.Serialization.XmlElementAttribute("Valuty")]
        public BanDoklTypeValuty Valuty { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DRada")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public string DRada { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DCislo")]
        public long DCislo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DCisloSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vyst")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Vyst { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypDokl")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string TypDokl { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ucet")]
        public BanDoklTypeUcet Ucet { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("NormPolozka")]
        public NormPolozUdType[] SeznamNormPolozek {
            get {
                return this._seznamNormPolozek;
            }
            set {
                this._seznamNormPolozek = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamNormPolozekSpecified {
            get {
                return this.SeznamNormPolozek != null && this.SeznamNormPolozek.Length != 0;
            }
        }

        public BanDoklType() {
            this._seznamNormPolozek = System.Array.Empty<NormPolozUdType>();
            this._seznamRozuctPolozek = System.Array.Empty<RozuctPolozUdType>();
            this._dokumenty = System.Array.Empty<BanDoklTypeDokumentyDokument>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("RozuctPolozka")]
        public RozuctPolozUdType[] SeznamRozuctPolozek {
            get {
                return this._seznamRozuctPolozek;
            }
            set {
                this._seznamRozuctPolozek = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamRozuctPolozekSpecified {
            get {
                return this.SeznamRozuctPolozek != null && this.SeznamRozuctPolozek.Length != 0;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vlajky")]
        public BanDoklTypeVlajky Vlajky { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument")]
        public BanDoklTypeDokumentyDokument[] Dokumenty {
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
                return this.Dokumenty != null && this.Dokumenty.Length != 0;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BanDoklTypeDeleteImport", Namespace="")]
    public class BanDoklTypeDeleteImport {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="BanDoklTypeValuty", Namespace="")]
    public class BanDoklTypeValuty {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Mena")]
	[System.ComponentModel.DataAnnotations.Required]
        public MenaType Mena { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SouhrnDPH")]
	[System.ComponentModel.DataAnnotations.Required]
        public SouhrnDphType SouhrnDph { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Celkem")]
	[System.ComponentModel.DataAnnotations.Required]
        public decimal Celkem { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="BanDoklTypeUcet", Namespace="")]
    public class BanDoklTypeUcet {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        public object Zkrat { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ucet")]
        [System.ComponentModel.DataAnnotations.MaxLength(34)]
        public string Ucet { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BKod")]
        [System.ComponentModel.DataAnnotations.MaxLength(11)]
        public string BKod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BNazev")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string BNazev { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="BanDoklTypeSeznamNormPolozek", Namespace="")]
    public class BanDoklTypeSeznamNormPolozek {
        
        private NormPolozUdType[] _normPolozka;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NormPolozka")]
        public NormPolozUdType[] NormPolozka {
            get {
                return this._normPolozka;
            }
            set {
                this._normPolozka = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NormPolozkaSpecified {
            get {
                return this.NormPolozka != null && this.NormPolozka.Length != 0;
            }
        }

        public BanDoklTypeSeznamNormPolozek() {
            this._normPolozka = System.Array.Empty<NormPolozUdType>();
        }
    }
}
