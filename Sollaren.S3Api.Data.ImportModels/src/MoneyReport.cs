namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamFaktVyd", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamFaktVyd {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgFaktType[] faktVydField;
        
        [System.Xml.Serialization.XmlElementAttribute("FaktVyd")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgFaktType[] FaktVyd {
            get {
                return this.faktVydField;
            }
            set {
                this.faktVydField = value;
            }
        }
        
        public ReportTypeSeznamFaktVyd() {
            this.faktVydField = System.Array.Empty<MsgFaktType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamObjPrij", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamObjPrij {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgObjType[] objPrijField;
        
        [System.Xml.Serialization.XmlElementAttribute("ObjPrij")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgObjType[] ObjPrij {
            get {
                return this.objPrijField;
            }
            set {
                this.objPrijField = value;
            }
        }
        
        public ReportTypeSeznamObjPrij() {
            this.objPrijField = System.Array.Empty<MsgObjType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamObjVyd", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamObjVyd {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgObjType[] objVydField;
        
        [System.Xml.Serialization.XmlElementAttribute("ObjVyd")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgObjType[] ObjVyd {
            get {
                return this.objVydField;
            }
            set {
                this.objVydField = value;
            }
        }
        
        public ReportTypeSeznamObjVyd() {
            this.objVydField = System.Array.Empty<MsgObjType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamNabPrij", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamNabPrij {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgObjType[] nabPrijField;
        
        [System.Xml.Serialization.XmlElementAttribute("NabPrij")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgObjType[] NabPrij {
            get {
                return this.nabPrijField;
            }
            set {
                this.nabPrijField = value;
            }
        }
        
        public ReportTypeSeznamNabPrij() {
            this.nabPrijField = System.Array.Empty<MsgObjType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamNabVyd", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamNabVyd {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgObjType[] nabVydField;
        
        [System.Xml.Serialization.XmlElementAttribute("NabVyd")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgObjType[] NabVyd {
            get {
                return this.nabVydField;
            }
            set {
                this.nabVydField = value;
            }
        }
        
        public ReportTypeSeznamNabVyd() {
            this.nabVydField = System.Array.Empty<MsgObjType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamPoptPrij", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamPoptPrij {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgObjType[] poptPrijField;
        
        [System.Xml.Serialization.XmlElementAttribute("PoptPrij")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgObjType[] PoptPrij {
            get {
                return this.poptPrijField;
            }
            set {
                this.poptPrijField = value;
            }
        }
        
        public ReportTypeSeznamPoptPrij() {
            this.poptPrijField = System.Array.Empty<MsgObjType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamPoptVyd", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamPoptVyd {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgObjType[] poptVydField;
        
        [System.Xml.Serialization.XmlElementAttribute("PoptVyd")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgObjType[] PoptVyd {
            get {
                return this.poptVydField;
            }
            set {
                this.poptVydField = value;
            }
        }
        
        public ReportTypeSeznamPoptVyd() {
            this.poptVydField = System.Array.Empty<MsgObjType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamPokDokl", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamPokDokl {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgPokDoklType[] pokDoklField;
        
        [System.Xml.Serialization.XmlElementAttribute("PokDokl")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgPokDoklType[] PokDokl {
            get {
                return this.pokDoklField;
            }
            set {
                this.pokDoklField = value;
            }
        }
        
        public ReportTypeSeznamPokDokl() {
            this.pokDoklField = System.Array.Empty<MsgPokDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamBanDokl", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamBanDokl {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgBanDoklType[] banDoklField;
        
        [System.Xml.Serialization.XmlElementAttribute("BanDokl")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgBanDoklType[] BanDokl {
            get {
                return this.banDoklField;
            }
            set {
                this.banDoklField = value;
            }
        }
        
        public ReportTypeSeznamBanDokl() {
            this.banDoklField = System.Array.Empty<MsgBanDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamIntDokl", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamIntDokl {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgIntDoklType[] intDoklField;
        
        [System.Xml.Serialization.XmlElementAttribute("IntDokl")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgIntDoklType[] IntDokl {
            get {
                return this.intDoklField;
            }
            set {
                this.intDoklField = value;
            }
        }
        
        public ReportTypeSeznamIntDokl() {
            this.intDoklField = System.Array.Empty<MsgIntDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamFaktPrijDpp", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamFaktPrijDpp {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgFaktDppType[] faktPrijDppField;
        
        [System.Xml.Serialization.XmlElementAttribute("FaktPrij_DPP")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgFaktDppType[] FaktPrijDpp {
            get {
                return this.faktPrijDppField;
            }
            set {
                this.faktPrijDppField = value;
            }
        }
        
        public ReportTypeSeznamFaktPrijDpp() {
            this.faktPrijDppField = System.Array.Empty<MsgFaktDppType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamFaktVydDpp", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamFaktVydDpp {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgFaktDppType[] faktVydDppField;
        
        [System.Xml.Serialization.XmlElementAttribute("FaktVyd_DPP")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgFaktDppType[] FaktVydDpp {
            get {
                return this.faktVydDppField;
            }
            set {
                this.faktVydDppField = value;
            }
        }
        
        public ReportTypeSeznamFaktVydDpp() {
            this.faktVydDppField = System.Array.Empty<MsgFaktDppType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamPohledavek", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamPohledavek {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgPohledavkaType[] pohledavkaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Pohledavka")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgPohledavkaType[] Pohledavka {
            get {
                return this.pohledavkaField;
            }
            set {
                this.pohledavkaField = value;
            }
        }
        
        public ReportTypeSeznamPohledavek() {
            this.pohledavkaField = System.Array.Empty<MsgPohledavkaType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamZavazku", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamZavazku {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgZavazekType[] zavazekField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zavazek")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgZavazekType[] Zavazek {
            get {
                return this.zavazekField;
            }
            set {
                this.zavazekField = value;
            }
        }
        
        public ReportTypeSeznamZavazku() {
            this.zavazekField = System.Array.Empty<MsgZavazekType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamPrijemka", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamPrijemka {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgSklDoklType[] prijemkaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Prijemka")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgSklDoklType[] Prijemka {
            get {
                return this.prijemkaField;
            }
            set {
                this.prijemkaField = value;
            }
        }
        
        public ReportTypeSeznamPrijemka() {
            this.prijemkaField = System.Array.Empty<MsgSklDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamVydejka", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamVydejka {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgSklDoklType[] vydejkaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Vydejka")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgSklDoklType[] Vydejka {
            get {
                return this.vydejkaField;
            }
            set {
                this.vydejkaField = value;
            }
        }
        
        public ReportTypeSeznamVydejka() {
            this.vydejkaField = System.Array.Empty<MsgSklDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamDlPrij", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamDlPrij {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgSklDoklType[] dlPrijField;
        
        [System.Xml.Serialization.XmlElementAttribute("DLPrij")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgSklDoklType[] DlPrij {
            get {
                return this.dlPrijField;
            }
            set {
                this.dlPrijField = value;
            }
        }
        
        public ReportTypeSeznamDlPrij() {
            this.dlPrijField = System.Array.Empty<MsgSklDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamDlVyd", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamDlVyd {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgSklDoklType[] dlVydField;
        
        [System.Xml.Serialization.XmlElementAttribute("DLVyd")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgSklDoklType[] DlVyd {
            get {
                return this.dlVydField;
            }
            set {
                this.dlVydField = value;
            }
        }
        
        public ReportTypeSeznamDlVyd() {
            this.dlVydField = System.Array.Empty<MsgSklDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamProdejka", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamProdejka {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgSklDoklType[] prodejkaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Prodejka")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgSklDoklType[] Prodejka {
            get {
                return this.prodejkaField;
            }
            set {
                this.prodejkaField = value;
            }
        }
        
        public ReportTypeSeznamProdejka() {
            this.prodejkaField = System.Array.Empty<MsgSklDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamPrevodka", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamPrevodka {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgPrevodkaType[] prevodkaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Prevodka")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgPrevodkaType[] Prevodka {
            get {
                return this.prevodkaField;
            }
            set {
                this.prevodkaField = value;
            }
        }
        
        public ReportTypeSeznamPrevodka() {
            this.prevodkaField = System.Array.Empty<MsgPrevodkaType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamVyrobka", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamVyrobka {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgSklDoklType[] vyrobkaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Vyrobka")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgSklDoklType[] Vyrobka {
            get {
                return this.vyrobkaField;
            }
            set {
                this.vyrobkaField = value;
            }
        }
        
        public ReportTypeSeznamVyrobka() {
            this.vyrobkaField = System.Array.Empty<MsgSklDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamInvDokl", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamInvDokl {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgInvDoklType[] invDoklField;
        
        [System.Xml.Serialization.XmlElementAttribute("InvDokl")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgInvDoklType[] InvDokl {
            get {
                return this.invDoklField;
            }
            set {
                this.invDoklField = value;
            }
        }
        
        public ReportTypeSeznamInvDokl() {
            this.invDoklField = System.Array.Empty<MsgInvDoklType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamStredisek", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamStredisek {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgStrediskoType[] strediskoField;
        
        [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgStrediskoType[] Stredisko {
            get {
                return this.strediskoField;
            }
            set {
                this.strediskoField = value;
            }
        }
        
        public ReportTypeSeznamStredisek() {
            this.strediskoField = System.Array.Empty<MsgStrediskoType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamZakazka", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamZakazka {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgZakazkaType[] zakazkaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgZakazkaType[] Zakazka {
            get {
                return this.zakazkaField;
            }
            set {
                this.zakazkaField = value;
            }
        }
        
        public ReportTypeSeznamZakazka() {
            this.zakazkaField = System.Array.Empty<MsgZakazkaType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamCinnosti", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamCinnosti {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgCinnostType[] cinnostField;
        
        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgCinnostType[] Cinnost {
            get {
                return this.cinnostField;
            }
            set {
                this.cinnostField = value;
            }
        }
        
        public ReportTypeSeznamCinnosti() {
            this.cinnostField = System.Array.Empty<MsgCinnostType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamClenDph", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamClenDph {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgClenDphType[] clenDphField;
        
        [System.Xml.Serialization.XmlElementAttribute("ClenDPH")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgClenDphType[] ClenDph {
            get {
                return this.clenDphField;
            }
            set {
                this.clenDphField = value;
            }
        }
        
        public ReportTypeSeznamClenDph() {
            this.clenDphField = System.Array.Empty<MsgClenDphType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamUcOsnov", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamUcOsnov {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgUcOsnovType[] ucOsnovaField;
        
        [System.Xml.Serialization.XmlElementAttribute("UcOsnova")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgUcOsnovType[] UcOsnova {
            get {
                return this.ucOsnovaField;
            }
            set {
                this.ucOsnovaField = value;
            }
        }
        
        public ReportTypeSeznamUcOsnov() {
            this.ucOsnovaField = System.Array.Empty<MsgUcOsnovType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamUcPohybu", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamUcPohybu {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgUcPohybType[] ucPohybField;
        
        [System.Xml.Serialization.XmlElementAttribute("UcPohyb")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgUcPohybType[] UcPohyb {
            get {
                return this.ucPohybField;
            }
            set {
                this.ucPohybField = value;
            }
        }
        
        public ReportTypeSeznamUcPohybu() {
            this.ucPohybField = System.Array.Empty<MsgUcPohybType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamPredkontaci", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamPredkontaci {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgPredkontaceType[] predkontaceField;
        
        [System.Xml.Serialization.XmlElementAttribute("Predkontace")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgPredkontaceType[] Predkontace {
            get {
                return this.predkontaceField;
            }
            set {
                this.predkontaceField = value;
            }
        }
        
        public ReportTypeSeznamPredkontaci() {
            this.predkontaceField = System.Array.Empty<MsgPredkontaceType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamPredkontaciDe", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamPredkontaciDe {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgPredkontaceDeType[] predkontaceDeField;
        
        [System.Xml.Serialization.XmlElementAttribute("PredkontaceDE")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgPredkontaceDeType[] PredkontaceDe {
            get {
                return this.predkontaceDeField;
            }
            set {
                this.predkontaceDeField = value;
            }
        }
        
        public ReportTypeSeznamPredkontaciDe() {
            this.predkontaceDeField = System.Array.Empty<MsgPredkontaceDeType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamZauctovaniDph", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamZauctovaniDph {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgZauctovaniDphType[] zauctovaniDphField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZauctovaniDPH")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgZauctovaniDphType[] ZauctovaniDph {
            get {
                return this.zauctovaniDphField;
            }
            set {
                this.zauctovaniDphField = value;
            }
        }
        
        public ReportTypeSeznamZauctovaniDph() {
            this.zauctovaniDphField = System.Array.Empty<MsgZauctovaniDphType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamZauctovaniDphDe", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamZauctovaniDphDe {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgZauctovaniDphDeType[] zauctovaniDphDeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZauctovaniDPH_DE")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgZauctovaniDphDeType[] ZauctovaniDphDe {
            get {
                return this.zauctovaniDphDeField;
            }
            set {
                this.zauctovaniDphDeField = value;
            }
        }
        
        public ReportTypeSeznamZauctovaniDphDe() {
            this.zauctovaniDphDeField = System.Array.Empty<MsgZauctovaniDphDeType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamBankUctuPokladen", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamBankUctuPokladen {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MsgBankUcetPokladnaType[] bankUcetPokladnaField;
        
        [System.Xml.Serialization.XmlElementAttribute("BankUcetPokladna")]
        [System.ComponentModel.DataAnnotations.Required()]
        public MsgBankUcetPokladnaType[] BankUcetPokladna {
            get {
                return this.bankUcetPokladnaField;
            }
            set {
                this.bankUcetPokladnaField = value;
            }
        }
        
        public ReportTypeSeznamBankUctuPokladen() {
            this.bankUcetPokladnaField = System.Array.Empty<MsgBankUcetPokladnaType>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamMezd", AnonymousType=true, Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamMezd {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ReportTypeSeznamMezdMzda[] mzdaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Mzda")]
        [System.ComponentModel.DataAnnotations.Required()]
        public ReportTypeSeznamMezdMzda[] Mzda {
            get {
                return this.mzdaField;
            }
            set {
                this.mzdaField = value;
            }
        }
        
        public ReportTypeSeznamMezd() {
            this.mzdaField = System.Array.Empty<ReportTypeSeznamMezdMzda>();
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamMezdMzda", Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ReportTypeSeznamMezdMzda : MsgMzdaType {
    }
    
    [System.Xml.Serialization.XmlRootAttribute("MoneyReport", Namespace="")]
    [System.Xml.Serialization.XmlTypeAttribute("MoneyReport", Namespace="")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class MoneyReport : ReportType {
        
        [System.Xml.Serialization.XmlAttributeAttribute("Nationality")]
        public string Nationality {
            get; set;
        }
    }
}
