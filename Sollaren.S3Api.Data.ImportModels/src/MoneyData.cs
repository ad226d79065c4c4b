#pragma warning disable
namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MoneyData", Namespace="")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyData", Namespace="", AnonymousType=true)]
    public class MoneyData {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private UcPohybType[] _seznamUcPohybu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZauctovaniDphType[] _seznamZauctovaniDph;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZauctovaniDphDeType[] _seznamZauctovaniDphDe;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ParametrType[] _seznamParametru;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private EkategorieType[] _seznamKategorii;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private BankUcetPokladnaType[] _seznamBankUctuPokladen;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TypPriplatkuType[] _seznamTypuPriplatku;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaType[] _seznamFaktPrijDpp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaType[] _seznamFaktVydDpp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PohledavkaType[] _seznamPohledavek;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZavazekType[] _seznamZavazku;
        
        [System.Xml.Serialization.XmlElementAttribute("SeznamCinnosti")]
        public MoneyDataSeznamCinnosti SeznamCinnosti {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamStredisek")]
        public MoneyDataSeznamStredisek SeznamStredisek {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamClenDPH")]
        public MoneyDataSeznamClenDph SeznamClenDph {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamUcOsnov")]
        public MoneyDataSeznamUcOsnov SeznamUcOsnov {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArray("SeznamUcPohybu")]
        [System.Xml.Serialization.XmlArrayItem("UcPohyb")]
        public UcPohybType[] SeznamUcPohybu {
            get {
                return this._seznamUcPohybu;
            }
            set {
                this._seznamUcPohybu = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamUcPohybuSpecified {
            get {
                return ((this.SeznamUcPohybu != null) 
                            && (0 != this.SeznamUcPohybu.Length));
            }
        }

        public MoneyData() {
            this._seznamUcPohybu = System.Array.Empty<UcPohybType>();
            this._seznamZauctovaniDph = System.Array.Empty<ZauctovaniDphType>();
            this._seznamZauctovaniDphDe = System.Array.Empty<ZauctovaniDphDeType>();
            this._seznamParametru = System.Array.Empty<ParametrType>();
            this._seznamKategorii = System.Array.Empty<EkategorieType>();
            this._seznamBankUctuPokladen = System.Array.Empty<BankUcetPokladnaType>();
            this._seznamTypuPriplatku = System.Array.Empty<TypPriplatkuType>();
            this._seznamFaktPrijDpp = System.Array.Empty<FakturaType>();
            this._seznamFaktVydDpp = System.Array.Empty<FakturaType>();
            this._seznamPohledavek = System.Array.Empty<PohledavkaType>();
            this._seznamZavazku = System.Array.Empty<ZavazekType>();
        }
        
        [System.Xml.Serialization.XmlArray("SeznamZauctovaniDPH")]
        [System.Xml.Serialization.XmlArrayItem("ZauctovaniDPH")]
        public ZauctovaniDphType[] SeznamZauctovaniDph {
            get {
                return this._seznamZauctovaniDph;
            }
            set {
                this._seznamZauctovaniDph = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamZauctovaniDphSpecified {
            get {
                return ((this.SeznamZauctovaniDph != null) 
                            && (0 != this.SeznamZauctovaniDph.Length));
            }
        }
        
        [System.Xml.Serialization.XmlArray("SeznamZauctovaniDPH_DE")]
        [System.Xml.Serialization.XmlArrayItem("ZauctovaniDPH_DE")]
        public ZauctovaniDphDeType[] SeznamZauctovaniDphDe {
            get {
                return this._seznamZauctovaniDphDe;
            }
            set {
                this._seznamZauctovaniDphDe = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamZauctovaniDphDeSpecified {
            get {
                return ((this.SeznamZauctovaniDphDe != null) 
                            && (0 != this.SeznamZauctovaniDphDe.Length));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SeznamPredkontaci")]
        public MoneyDataSeznamPredkontaci SeznamPredkontaci {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamPredkontaciDE")]
        public MoneyDataSeznamPredkontaciDe SeznamPredkontaciDe {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamKurzListku")]
        public MoneyDataSeznamKurzListku SeznamKurzListku {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArray("SeznamParametru")]
        [System.Xml.Serialization.XmlArrayItem("Parametr")]
        public ParametrType[] SeznamParametru {
            get {
                return this._seznamParametru;
            }
            set {
                this._seznamParametru = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamParametruSpecified {
            get {
                return ((this.SeznamParametru != null) 
                            && (0 != this.SeznamParametru.Length));
            }
        }
        
        [System.Xml.Serialization.XmlArray("SeznamKategorii")]
        [System.Xml.Serialization.XmlArrayItem("eKategorie")]
        public EkategorieType[] SeznamKategorii {
            get {
                return this._seznamKategorii;
            }
            set {
                this._seznamKategorii = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamKategoriiSpecified {
            get {
                return ((this.SeznamKategorii != null) 
                            && (0 != this.SeznamKategorii.Length));
            }
        }
        
        [System.Xml.Serialization.XmlArray("SeznamBankUctuPokladen")]
        [System.Xml.Serialization.XmlArrayItem("BankUcetPokladna")]
        public BankUcetPokladnaType[] SeznamBankUctuPokladen {
            get {
                return this._seznamBankUctuPokladen;
            }
            set {
                this._seznamBankUctuPokladen = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamBankUctuPokladenSpecified {
            get {
                return ((this.SeznamBankUctuPokladen != null) 
                            && (0 != this.SeznamBankUctuPokladen.Length));
            }
        }
        
        [System.Xml.Serialization.XmlArray("SeznamTypuPriplatku")]
        [System.Xml.Serialization.XmlArrayItem("TypPriplatku")]
        public TypPriplatkuType[] SeznamTypuPriplatku {
            get {
                return this._seznamTypuPriplatku;
            }
            set {
                this._seznamTypuPriplatku = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamTypuPriplatkuSpecified {
            get {
                return ((this.SeznamTypuPriplatku != null) 
                            && (0 != this.SeznamTypuPriplatku.Length));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SeznamCenHladin")]
        public MoneyDataSeznamCenHladin SeznamCenHladin {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamFirem")]
        public MoneyDataSeznamFirem SeznamFirem {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamKmKarta")]
        public MoneyDataSeznamKmKarta SeznamKmKarta {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamZasoba")]
        public MoneyDataSeznamZasoba SeznamZasoba {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamSkladu")]
        public MoneyDataSeznamSkladu SeznamSkladu {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamZamestnancu")]
        public MoneyDataSeznamZamestnancu SeznamZamestnancu {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamNovychZamestnancu")]
        public MoneyDataSeznamNovychZamestnancu SeznamNovychZamestnancu {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamZakazka")]
        public MoneyDataSeznamZakazka SeznamZakazka {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamFaktPrij")]
        public MoneyDataSeznamFaktPrij SeznamFaktPrij {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamFaktVyd")]
        public MoneyDataSeznamFaktVyd SeznamFaktVyd {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamIntDokl")]
        public MoneyDataSeznamIntDokl SeznamIntDokl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamPokDokl")]
        public MoneyDataSeznamPokDokl SeznamPokDokl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamBankDokl")]
        public MoneyDataSeznamBankDokl SeznamBankDokl {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArray("SeznamFaktPrij_DPP")]
        [System.Xml.Serialization.XmlArrayItem("FaktPrij_DPP")]
        public FakturaType[] SeznamFaktPrijDpp {
            get {
                return this._seznamFaktPrijDpp;
            }
            set {
                this._seznamFaktPrijDpp = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamFaktPrijDppSpecified {
            get {
                return ((this.SeznamFaktPrijDpp != null) 
                            && (0 != this.SeznamFaktPrijDpp.Length));
            }
        }
        
        [System.Xml.Serialization.XmlArray("SeznamFaktVyd_DPP")]
        [System.Xml.Serialization.XmlArrayItem("FaktVyd_DPP")]
        public FakturaType[] SeznamFaktVydDpp {
            get {
                return this._seznamFaktVydDpp;
            }
            set {
                this._seznamFaktVydDpp = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamFaktVydDppSpecified {
            get {
                return ((this.SeznamFaktVydDpp != null) 
                            && (0 != this.SeznamFaktVydDpp.Length));
            }
        }
        
        [System.Xml.Serialization.XmlArray("SeznamPohledavek")]
        [System.Xml.Serialization.XmlArrayItem("Pohledavka")]
        public PohledavkaType[] SeznamPohledavek {
            get {
                return this._seznamPohledavek;
            }
            set {
                this._seznamPohledavek = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamPohledavekSpecified {
            get {
                return ((this.SeznamPohledavek != null) 
                            && (0 != this.SeznamPohledavek.Length));
            }
        }
        
        [System.Xml.Serialization.XmlArray("SeznamZavazku")]
        [System.Xml.Serialization.XmlArrayItem("Zavazek")]
        public ZavazekType[] SeznamZavazku {
            get {
                return this._seznamZavazku;
            }
            set {
                this._seznamZavazku = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamZavazkuSpecified {
            get {
                return ((this.SeznamZavazku != null) 
                            && (0 != this.SeznamZavazku.Length));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamObjPrij")]
        public MoneyDataSeznamObjPrij SeznamObjPrij {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamObjVyd")]
        public MoneyDataSeznamObjVyd SeznamObjVyd {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamNabPrij")]
        public MoneyDataSeznamNabPrij SeznamNabPrij {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamNabVyd")]
        public MoneyDataSeznamNabVyd SeznamNabVyd {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamPoptPrij")]
        public MoneyDataSeznamPoptPrij SeznamPoptPrij {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamPoptVyd")]
        public MoneyDataSeznamPoptVyd SeznamPoptVyd {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamPrijemka")]
        public MoneyDataSeznamPrijemka SeznamPrijemka {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamVydejka")]
        public MoneyDataSeznamVydejka SeznamVydejka {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamDLPrij")]
        public MoneyDataSeznamDlPrij SeznamDlPrij {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamDLVyd")]
        public MoneyDataSeznamDlVyd SeznamDlVyd {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamProdejka")]
        public MoneyDataSeznamProdejka SeznamProdejka {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamPrevodka")]
        public MoneyDataSeznamPrevodka SeznamPrevodka {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamVyrobka")]
        public MoneyDataSeznamVyrobka SeznamVyrobka {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamInvDokl")]
        public MoneyDataSeznamInvDokl SeznamInvDokl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamMezd")]
        public MoneyDataSeznamMezd SeznamMezd {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("SeznamNovychMezd")]
        public MoneyDataSeznamNovychMezd SeznamNovychMezd {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("messageID")]
        public decimal MessageId {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageIdSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ICAgendy")]
        public string IcAgendy {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("KodAgendy")]
        public string KodAgendy {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("HospRokOd", DataType="date")]
        public System.DateTime HospRokOd {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HospRokOdSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("HospRokDo", DataType="date")]
        public System.DateTime HospRokDo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HospRokDoSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("JazykVerze")]
        public MoneyDataJazykVerze JazykVerze {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JazykVerzeSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("description")]
        public string Description {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ExpZkratka")]
        public string ExpZkratka {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ExpDate", DataType="date")]
        public System.DateTime ExpDate {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpDateSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ExpTime", DataType="time")]
        public System.DateTime ExpTime {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpTimeSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("VyberZaznamu")]
        public MoneyDataVyberZaznamu VyberZaznamu {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VyberZaznamuSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("GUID")]
        public string Guid {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("PocetCasti")]
        public long PocetCasti {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetCastiSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("CisloCasti")]
        public long CisloCasti {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloCastiSpecified {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamCinnosti", Namespace="")]
    public class MoneyDataSeznamCinnosti : SeznamType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MoneyDataSeznamCinnostiCinnost[] _cinnost;
        
        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        public MoneyDataSeznamCinnostiCinnost[] Cinnost {
            get {
                return this._cinnost;
            }
            set {
                this._cinnost = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CinnostSpecified {
            get {
                return ((this.Cinnost != null) 
                            && (0 != this.Cinnost.Length));
            }
        }
        
        public MoneyDataSeznamCinnosti() {
            this._cinnost = System.Array.Empty<MoneyDataSeznamCinnostiCinnost>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamCinnostiCinnost", Namespace="")]
    public class MoneyDataSeznamCinnostiCinnost : CinnostType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamStredisek", Namespace="")]
    public class MoneyDataSeznamStredisek : SeznamType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MoneyDataSeznamStredisekStredisko[] _stredisko;
        
        [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
        public MoneyDataSeznamStredisekStredisko[] Stredisko {
            get {
                return this._stredisko;
            }
            set {
                this._stredisko = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrediskoSpecified {
            get {
                return ((this.Stredisko != null) 
                            && (0 != this.Stredisko.Length));
            }
        }
        
        public MoneyDataSeznamStredisek() {
            this._stredisko = System.Array.Empty<MoneyDataSeznamStredisekStredisko>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamStredisekStredisko", Namespace="")]
    public class MoneyDataSeznamStredisekStredisko : StrediskoType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamClenDph", Namespace="")]
    public class MoneyDataSeznamClenDph : SeznamType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MoneyDataSeznamClenDphClenDph[] _clenDph;
        
        [System.Xml.Serialization.XmlElementAttribute("ClenDPH")]
        public MoneyDataSeznamClenDphClenDph[] ClenDph {
            get {
                return this._clenDph;
            }
            set {
                this._clenDph = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClenDphSpecified {
            get {
                return ((this.ClenDph != null) 
                            && (0 != this.ClenDph.Length));
            }
        }
        
        public MoneyDataSeznamClenDph() {
            this._clenDph = System.Array.Empty<MoneyDataSeznamClenDphClenDph>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamClenDphClenDph", Namespace="")]
    public class MoneyDataSeznamClenDphClenDph : ClenDphType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamUcOsnov", Namespace="")]
    public class MoneyDataSeznamUcOsnov : SeznamType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private UcOsnovaType[] _ucOsnova;
        
        [System.Xml.Serialization.XmlElementAttribute("UcOsnova")]
        public UcOsnovaType[] UcOsnova {
            get {
                return this._ucOsnova;
            }
            set {
                this._ucOsnova = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UcOsnovaSpecified {
            get {
                return ((this.UcOsnova != null) 
                            && (0 != this.UcOsnova.Length));
            }
        }
        
        public MoneyDataSeznamUcOsnov() {
            this._ucOsnova = System.Array.Empty<UcOsnovaType>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamUcPohybu", Namespace="", AnonymousType=true)]
    public class MoneyDataSeznamUcPohybu {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private UcPohybType[] _ucPohyb;
        
        [System.Xml.Serialization.XmlElementAttribute("UcPohyb")]
        public UcPohybType[] UcPohyb {
            get {
                return this._ucPohyb;
            }
            set {
                this._ucPohyb = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UcPohybSpecified {
            get {
                return ((this.UcPohyb != null) 
                            && (0 != this.UcPohyb.Length));
            }
        }
        
        public MoneyDataSeznamUcPohybu() {
            this._ucPohyb = System.Array.Empty<UcPohybType>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamZauctovaniDph", Namespace="", AnonymousType=true)]
    public class MoneyDataSeznamZauctovaniDph {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZauctovaniDphType[] _zauctovaniDph;
        
        [System.Xml.Serialization.XmlElementAttribute("ZauctovaniDPH")]
        public ZauctovaniDphType[] ZauctovaniDph {
            get {
                return this._zauctovaniDph;
            }
            set {
                this._zauctovaniDph = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZauctovaniDphSpecified {
            get {
                return ((this.ZauctovaniDph != null) 
                            && (0 != this.ZauctovaniDph.Length));
            }
        }
        
        public MoneyDataSeznamZauctovaniDph() {
            this._zauctovaniDph = System.Array.Empty<ZauctovaniDphType>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamZauctovaniDphDe", Namespace="", AnonymousType=true)]
    public class MoneyDataSeznamZauctovaniDphDe {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZauctovaniDphDeType[] _zauctovaniDphDe;
        
        [System.Xml.Serialization.XmlElementAttribute("ZauctovaniDPH_DE")]
        public ZauctovaniDphDeType[] ZauctovaniDphDe {
            get {
                return this._zauctovaniDphDe;
            }
            set {
                this._zauctovaniDphDe = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZauctovaniDphDeSpecified {
            get {
                return ((this.ZauctovaniDphDe != null) 
                            && (0 != this.ZauctovaniDphDe.Length));
            }
        }
        
        public MoneyDataSeznamZauctovaniDphDe() {
            this._zauctovaniDphDe = System.Array.Empty<ZauctovaniDphDeType>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamPredkontaci", Namespace="")]
    public class MoneyDataSeznamPredkontaci : SeznamType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MoneyDataSeznamPredkontaciPredkontace[] _predkontace;
        
        [System.Xml.Serialization.XmlElementAttribute("Predkontace")]
        public MoneyDataSeznamPredkontaciPredkontace[] Predkontace {
            get {
                return this._predkontace;
            }
            set {
                this._predkontace = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredkontaceSpecified {
            get {
                return ((this.Predkontace != null) 
                            && (0 != this.Predkontace.Length));
            }
        }
        
        public MoneyDataSeznamPredkontaci() {
            this._predkontace = System.Array.Empty<MoneyDataSeznamPredkontaciPredkontace>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamPredkontaciPredkontace", Namespace="")]
    public class MoneyDataSeznamPredkontaciPredkontace : PredkontaceType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamPredkontaciDe", Namespace="")]
    public class MoneyDataSeznamPredkontaciDe : SeznamType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PredkontaceDeType[] _predkontaceDe;
        
        [System.Xml.Serialization.XmlElementAttribute("PredkontaceDE")]
        public PredkontaceDeType[] PredkontaceDe {
            get {
                return this._predkontaceDe;
            }
            set {
                this._predkontaceDe = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredkontaceDeSpecified {
            get {
                return ((this.PredkontaceDe != null) 
                            && (0 != this.PredkontaceDe.Length));
            }
        }
        
        public MoneyDataSeznamPredkontaciDe() {
            this._predkontaceDe = System.Array.Empty<PredkontaceDeType>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamKurzListku", Namespace="")]
    public class MoneyDataSeznamKurzListku : SeznamType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MoneyDataSeznamKurzListkuKurzListek[] _kurzListek;
        
        [System.Xml.Serialization.XmlElementAttribute("KurzListek")]
        public MoneyDataSeznamKurzListkuKurzListek[] KurzListek {
            get {
                return this._kurzListek;
            }
            set {
                this._kurzListek = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KurzListekSpecified {
            get {
                return ((this.KurzListek != null) 
                            && (0 != this.KurzListek.Length));
            }
        }
        
        public MoneyDataSeznamKurzListku() {
            this._kurzListek = System.Array.Empty<MoneyDataSeznamKurzListkuKurzListek>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamKurzListkuKurzListek", Namespace="")]
    public class MoneyDataSeznamKurzListkuKurzListek : KurzListekType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyDataSeznamParametru", Namespace="", AnonymousType=true)]
    public class MoneyDataSeznamParametru {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ParametrType[] _parametr;
        
        [System.Xml.Serialization.XmlElementAttribute("Parametr")]
        public ParametrType[] Parametr {
            get {
                return this._parametr;
            }
            set {
                this._parametr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParametrSpecified {
            get {
                return ((this.Parametr != null) 
                            && (0 != this.Parametr.Length));
            }
        }
        
        public MoneyDataSeznamParametru() {
            this._parametr = System.Array.Empty<ParametrType>();
        }
    }
}
