namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("kmKartaType", Namespace="")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamKmKartaKmKarta))]
    public class KmKartaType {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private KomponentaType[] slozeniField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ParametrKartaType[] seznamParametruKartyField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private KmKartaTypeDokumentyDokument[] dokumentyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public KmKartaTypeDeleteImport DeleteImport { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        public string Popis { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        public string Zkrat { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("MJ")]
        public string Mj { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [System.Xml.Serialization.XmlElementAttribute("UzivCode")]
        public string UzivCode { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(38)]
        [System.Xml.Serialization.XmlElementAttribute("GUID")]
        public string Guid { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.Xml.Serialization.XmlElementAttribute("Katalog")]
        public string Katalog { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("BarCode")]
        public string BarCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BCTyp")]
        public KmKartaTypeBcTyp BcTyp { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BcTypSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypZarDoby")]
        public KmKartaTypeTypZarDoby TypZarDoby { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZarDobySpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZarDoba")]
        public int ZarDoba { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarDobaSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZbozKuch")]
        public bool ZbozKuch { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZbozKuchSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EvVyrCis")]
        public bool EvVyrCis { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvVyrCisSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DesMist")]
        public short DesMist { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DesMistSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Obrazek")]
        public KmKartaTypeObrazek Obrazek { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Obrazek2")]
        public KmKartaTypeObrazek2 Obrazek2 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("konfigurace")]
        public Konfigurace Konfigurace { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("definiceCeny")]
        public DefiniceCeny DefiniceCeny { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlElementAttribute("Ceny")]
        public string Ceny { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nastav")]
        public bool Nastav { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NastavSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Popis1")]
        public string Popis1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pozn1")]
        public object Pozn1 { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Popis2")]
        public string Popis2 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pozn2")]
        public object Pozn2 { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Popis3")]
        public string Popis3 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pozn3")]
        public object Pozn3 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hmotnost")]
        public decimal Hmotnost { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HmotnostSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Objem")]
        public decimal Objem { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjemSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodKN")]
        public string KodKn { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PredmPln")]
        public string PredmPln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodStatu")]
        public string KodStatu { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypKarty")]
        public KmKartaTypeTypKarty TypKarty { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypKartySpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("iDoklPol")]
        public object IDoklPol { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("iDoklAgend")]
        public object IDoklAgend { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Slozeni")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Komponenta")]
        public KomponentaType[] Slozeni {
            get {
                return this.slozeniField;
            }
            set {
                this.slozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlozeniSpecified {
            get {
                return this.Slozeni != null && this.Slozeni.Length != 0;
            }
        }

        public KmKartaType() {
            this.slozeniField = System.Array.Empty<KomponentaType>();
            this.seznamParametruKartyField = System.Array.Empty<ParametrKartaType>();
            this.dokumentyField = System.Array.Empty<KmKartaTypeDokumentyDokument>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SeznamParametruKarty")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ParametrKarty")]
        public ParametrKartaType[] SeznamParametruKarty {
            get {
                return this.seznamParametruKartyField;
            }
            set {
                this.seznamParametruKartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamParametruKartySpecified {
            get {
                return this.SeznamParametruKarty != null && this.SeznamParametruKarty.Length != 0;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Dokumenty")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument")]
        public KmKartaTypeDokumentyDokument[] Dokumenty {
            get {
                return this.dokumentyField;
            }
            set {
                this.dokumentyField = value;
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
}
