using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class ZamestnanecNovyTypeSeznamCasovychObdobi {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private CasoveObdobiType[] casoveObdobiField;
        
        public ZamestnanecNovyTypeSeznamCasovychObdobi() {
            this.casoveObdobiField = System.Array.Empty<CasoveObdobiType>();
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("CasoveObdobi", IsNullable=false)]
        public CasoveObdobiType[] CasoveObdobi {
            get {
                return this.casoveObdobiField;
            }
            set {
                this.casoveObdobiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="casoveObdobiType", Namespace="")]
    public class CasoveObdobiType {
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("PlatnostOd", DataType="date")]
        public System.DateTime PlatnostOd { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlatnostDo", DataType="date")]
        public System.DateTime PlatnostDo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Znak2CSSZ")]
        public string Znak2Cssz { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Znak3CSSZ")]
        public string Znak3Cssz { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class ZamestnanecNovyTypeSeznamPracPomer {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PracPomerType[] pracPomerField;
        
        public ZamestnanecNovyTypeSeznamPracPomer() {
            this.pracPomerField = System.Array.Empty<PracPomerType>();
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("PracPomer")]
        public PracPomerType[] PracPomer {
            get {
                return this.pracPomerField;
            }
            set {
                this.pracPomerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pracPomerType", Namespace="")]
    public class PracPomerType {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private CasoveObdobiPpType[] seznamCasovychObdobiPpField;

        public PracPomerType() {
            this.seznamCasovychObdobiPpField = System.Array.Empty<CasoveObdobiPpType>();
        }

        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("PracPomer_ID")]
        public string PracPomerId { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DruhPP")]
        public string DruhPp { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DruhPP_ID")]
        public string DruhPpId { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        public string Popis { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
        [MaxLength(10)]
        public string Stredisko { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zacatek", DataType="date")]
        public System.DateTime Zacatek { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZacatekSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VstupZam", DataType="date")]
        public System.DateTime VstupZam { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VstupZamSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ukonceni", DataType="date")]
        public System.DateTime Ukonceni { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UkonceniSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamCasovychObdobiPP", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CasoveObdobiPP")]
        public CasoveObdobiPpType[] SeznamCasovychObdobiPp {
            get {
                return this.seznamCasovychObdobiPpField;
            }
            set {
                this.seznamCasovychObdobiPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamCasovychObdobiPpSpecified {
            get {
                return SeznamCasovychObdobiPp != null && SeznamCasovychObdobiPp.Length > 0;
            }
        }
    }

    #nullable enable
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class PracPomerTypeSeznamCasovychObdobiPp {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private CasoveObdobiPpType[] casoveObdobiPpField;
        
        public PracPomerTypeSeznamCasovychObdobiPp() {
            this.casoveObdobiPpField = System.Array.Empty<CasoveObdobiPpType>();
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("CasoveObdobiPP", IsNullable=false)]
        public CasoveObdobiPpType[] CasoveObdobiPp {
            get {
                return this.casoveObdobiPpField;
            }
            set {
                this.casoveObdobiPpField = value;
            }
        }
    }
    #nullable disable
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="casoveObdobiPPType", Namespace="")]
    public class CasoveObdobiPpType {
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("PlatnostOd", DataType="date")]
        public System.DateTime PlatnostOd { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlatnostDo", DataType="date")]
        public System.DateTime PlatnostDo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("FunkcePP")]
        public string FunkcePp { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Znak1CSSZ")]
        public string Znak1Cssz { get; set; }
    }

    #nullable enable
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zamestnanecType", Namespace="")]
    public class ZamestnanecType {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MzdoveObdobiType[]? seznamMzdovychObdobiField;

        public ZamestnanecType() {
            this.seznamMzdovychObdobiField = System.Array.Empty<MzdoveObdobiType>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsCislo")]
        [MinLength(1)]
        [MaxLength(10)]
        [Required]
        public string OsCislo {get; set;} = null!;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Jmeno")]
        public ZamestnanecTypeJmeno Jmeno {get; set;} = null!;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
        [MaxLength(10)]
        public string? Stredisko {get; set;}
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatNastup", DataType="date")]
        public System.DateTime DatNastup { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatNastupSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatOdchod", DataType="date")]
        public System.DateTime DatOdchod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatOdchodSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamMzdovychObdobi", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MzdoveObdobi")]
        public MzdoveObdobiType[]? SeznamMzdovychObdobi {
            get {
                return this.seznamMzdovychObdobiField;
            }
            set {
                this.seznamMzdovychObdobiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamMzdovychObdobiSpecified {
            get {
                return SeznamMzdovychObdobi != null && SeznamMzdovychObdobi.Length > 0;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public class ZamestnanecTypeJmeno {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Prijmeni")]
        public string Prijmeni { get; set; } = null!;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("JmenoKr")]
        public string JmenoKr { get; set; } = null!;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Titul")]
        public string? Titul { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; } = null!;
    }
    #nullable disable

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class ZamestnanecTypeSeznamMzdovychObdobi {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MzdoveObdobiType[] mzdoveObdobiField;
        
        public ZamestnanecTypeSeznamMzdovychObdobi() {
            this.mzdoveObdobiField = System.Array.Empty<MzdoveObdobiType>();
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("MzdoveObdobi", IsNullable=false)]
        public MzdoveObdobiType[] MzdoveObdobi {
            get {
                return this.mzdoveObdobiField;
            }
            set {
                this.mzdoveObdobiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="mzdoveObdobiType", Namespace="")]
    public class MzdoveObdobiType {
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Mesic")]
        public MzdoveObdobiTypeMesic Mesic { get; set; }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Rok")]
        public string Rok { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Funkce")]
        public string Funkce { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PracPomer")]
        public MzdoveObdobiTypePracPomer PracPomer { get; set; }
    }

    #nullable enable
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class MzdoveObdobiTypePracPomer {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [MinLength(1)]
        [MaxLength(10)]
        [Required]
        public string Zkrat { get; set; } = null!;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        public string? Popis { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ELDPKod")]
        [MaxLength(3)]
        [RegularExpression(@"[A-Z0-9\s][DMNPRV\+\s][S\+\s]")]
        public string? EldpKod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object? Pozn { get; set; }
    }
    #nullable disable

    #nullable enable
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="mzdaNovaType", Namespace="")]
    public class MzdaNovaType {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MzdaPracPomerType[]? seznamPracPomerField;
        
        public MzdaNovaType() {
            this.seznamPracPomerField = System.Array.Empty<MzdaPracPomerType>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public MzdaNovaTypeDeleteImport? DeleteImport { get; set; }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecNovy")]
        public ZamestnanecNovyType ZamestnanecNovy { get; set; } = null!;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Mesic")]
        [MinLength(1)]
        [MaxLength(2)]
        [Required]
        public string Mesic { get; set; } = null!;
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Rok")]
        public string Rok { get; set; } = null!;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamPracPomer", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PracPomer")]
        public MzdaPracPomerType[]? SeznamPracPomer {
            get {
                return this.seznamPracPomerField;
            }
            set {
                this.seznamPracPomerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamPracPomerSpecified {
            get {
                return SeznamPracPomer != null && SeznamPracPomer.Length > 0;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public class MzdaNovaTypeDeleteImport {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class MzdaNovaTypeSeznamPracPomer {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MzdaPracPomerType[] pracPomerField;
        
        public MzdaNovaTypeSeznamPracPomer() {
            this.pracPomerField = System.Array.Empty<MzdaPracPomerType>();
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("PracPomer", IsNullable=false)]
        public MzdaPracPomerType[] PracPomer {
            get {
                return this.pracPomerField;
            }
            set {
                this.pracPomerField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="mzdaPracPomerType", Namespace="")]
    public class MzdaPracPomerType {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MzdaPracPomerTypeSeznamOdprSvOdprSv[]? seznamOdprSvField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private NepritomnostNovaType[]? seznamNepritomnostiField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MzPriplatekNovyType[]? seznamMzPriplatkuField;

        public MzdaPracPomerType() {
            this.seznamOdprSvField = System.Array.Empty<MzdaPracPomerTypeSeznamOdprSvOdprSv>();
            this.seznamNepritomnostiField = System.Array.Empty<NepritomnostNovaType>();
            this.seznamMzPriplatkuField = System.Array.Empty<MzPriplatekNovyType>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PracPomer_ID")]
        public string PracPomerId { get; set; } = null!;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DruhPracPomer")]
        public MzdaPracPomerTypeDruhPracPomer DruhPracPomer { get; set; } = null!;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PracDnu")]
        public long PracDnu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PracDnuSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PracHod")]
        public decimal PracHod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PracHodSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdpracDnu")]
        public decimal OdpracDnu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdpracDnuSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdpracHod")]
        public decimal OdpracHod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdpracHodSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdprSvDnu")]
        public decimal OdprSvDnu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdprSvDnuSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdprSvHod")]
        public decimal OdprSvHod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdprSvHodSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamOdprSv", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OdprSv")]
        public MzdaPracPomerTypeSeznamOdprSvOdprSv[]? SeznamOdprSv {
            get {
                return this.seznamOdprSvField;
            }
            set {
                this.seznamOdprSvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamOdprSvSpecified {
            get {
                return SeznamOdprSv != null && SeznamOdprSv.Length > 0;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamNepritomnosti")]
        [System.Xml.Serialization.XmlArrayItemAttribute("NepritomnostNova")]
        public NepritomnostNovaType[]? SeznamNepritomnosti {
            get {
                return this.seznamNepritomnostiField;
            }
            set {
                this.seznamNepritomnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamNepritomnostiSpecified {
            get {
                return SeznamNepritomnosti != null && SeznamNepritomnosti.Length > 0;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamMzPriplatku")]
        [System.Xml.Serialization.XmlArrayItemAttribute("MzPriplatek")]
        public MzPriplatekNovyType[]? SeznamMzPriplatku {
            get {
                return this.seznamMzPriplatkuField;
            }
            set {
                this.seznamMzPriplatkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamMzPriplatkuSpecified {
            get {
                return SeznamMzPriplatku != null && SeznamMzPriplatku.Length > 0;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class MzdaPracPomerTypeDruhPracPomer {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zkratka")]
        [MinLength(1)]
        [MaxLength(10)]
        public string? Zkratka {get; set;}
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        public string Popis {get; set;} = null!;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodCinnosti")]
        [MaxLength(3)]
        [RegularExpression(@"[A-Z0-9\s][DMNPRV\+\s][S\+\s]")]
        public string KodCinnosti {get; set;} = null!;
    }
    #nullable disable

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class MzdaPracPomerTypeSeznamOdprSv {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MzdaPracPomerTypeSeznamOdprSvOdprSv[] odprSvField;
        
        public MzdaPracPomerTypeSeznamOdprSv() {
            this.odprSvField = System.Array.Empty<MzdaPracPomerTypeSeznamOdprSvOdprSv>();
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("OdprSv", IsNullable=false)]
        public MzdaPracPomerTypeSeznamOdprSvOdprSv[] OdprSv {
            get {
                return this.odprSvField;
            }
            set {
                this.odprSvField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class MzdaPracPomerTypeSeznamOdprSvOdprSv {
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Datum", DataType="date")]
        public System.DateTime Datum { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdpracHod")]
        public decimal OdpracHod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdpracHodSpecified { get; set; }
    }

    #nullable enable
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class MzdaPracPomerTypeSeznamNepritomnosti {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private NepritomnostNovaType[]? nepritomnostNovaField;
        
        public MzdaPracPomerTypeSeznamNepritomnosti() {
            this.nepritomnostNovaField = System.Array.Empty<NepritomnostNovaType>();
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("NepritomnostNova", IsNullable=false)]
        public NepritomnostNovaType[]? NepritomnostNova {
            get {
                return this.nepritomnostNovaField;
            }
            set {
                this.nepritomnostNovaField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="nepritomnostNovaType", Namespace="")]
    public class NepritomnostNovaType {

        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Druh")]
        public sbyte Druh {get; set;}
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Zacatek", DataType="date")]
        public System.DateTime Zacatek { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Konec", DataType="date")]
        public System.DateTime Konec { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KonecSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdpracZH")]
        public decimal OdpracZh { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdpracZhSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdpracKH")]
        public decimal OdpracKh { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdpracKhSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KalDnu")]
        public decimal KalDnu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KalDnuSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PracDnu")]
        public decimal PracDnu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PracDnuSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PracHod")]
        public decimal PracHod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PracHodSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SvatDnu")]
        public decimal SvatDnu { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SvatDnuSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SvatHod")]
        public decimal SvatHod { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SvatHodSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrepDny")]
        public bool PrepDny { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrepDnySpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KraceniVyd")]
        public decimal KraceniVyd { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KraceniVydSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DI_NepZ")]
        public sbyte DiNepZ { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiNepZSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        [MaxLength(50)]
        public string? Nazev { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pokracuje")]
        public bool Pokracuje { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PokracujeSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
        public string? Poznamka { get; set; }
    }
    #nullable disable

    #nullable enable
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", AnonymousType=true)]
    public class MzdaPracPomerTypeSeznamMzPriplatku {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MzPriplatekNovyType[] mzPriplatekField;
        
        public MzdaPracPomerTypeSeznamMzPriplatku() {
            this.mzPriplatekField = System.Array.Empty<MzPriplatekNovyType>();
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("MzPriplatek", IsNullable=false)]
        public MzPriplatekNovyType[] MzPriplatek {
            get {
                return this.mzPriplatekField;
            }
            set {
                this.mzPriplatekField = value;
            }
        }
    }
    #nullable disable
}
