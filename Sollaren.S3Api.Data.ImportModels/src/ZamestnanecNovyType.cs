using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zamestnanecNovyType", Namespace = "")]
    public class ZamestnanecNovyType
    {
        private string osCisloField;

        private string prijmeniField;

        private string jmenoField;

        private string titulPredField;

        private string titulZaField;

        private string rodneCisloField;

        private string poznamkaField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private CasoveObdobiType[] seznamCasovychObdobiField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PracPomerType[] seznamPracPomerField;

        [System.Xml.Serialization.XmlElementAttribute("OsCislo")]
        [MinLength(1)]
        [MaxLength(10)]
        [Required]
        public string OsCislo
        {
            get
            {
                return this.osCisloField;
            }
            set
            {
                this.osCisloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Prijmeni")]
        public string Prijmeni
        {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Jmeno")]
        public string Jmeno
        {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TitulPred")]
        public string TitulPred
        {
            get
            {
                return this.titulPredField;
            }
            set
            {
                this.titulPredField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TitulZa")]
        public string TitulZa
        {
            get
            {
                return this.titulZaField;
            }
            set
            {
                this.titulZaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RodneCislo")]
        [MaxLength(11)]
        public string RodneCislo
        {
            get
            {
                return this.rodneCisloField;
            }
            set
            {
                this.rodneCisloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]
        public string Poznamka
        {
            get
            {
                return this.poznamkaField;
            }
            set
            {
                this.poznamkaField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("SeznamCasovychObdobi")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CasoveObdobi")]
        public CasoveObdobiType[] SeznamCasovychObdobi
        {
            get
            {
                return this.seznamCasovychObdobiField;
            }
            set
            {
                this.seznamCasovychObdobiField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamCasovychObdobiSpecified => SeznamCasovychObdobi != null && SeznamCasovychObdobi.Length > 0;

        public ZamestnanecNovyType()
        {
            this.seznamCasovychObdobiField = System.Array.Empty<CasoveObdobiType>();
            this.seznamPracPomerField = System.Array.Empty<PracPomerType>();
        }

        [System.Xml.Serialization.XmlArrayAttribute("SeznamPracPomer")]
        [System.Xml.Serialization.XmlArrayItemAttribute("PracPomer")]
        public PracPomerType[] SeznamPracPomer
        {
            get
            {
                return this.seznamPracPomerField;
            }
            set
            {
                this.seznamPracPomerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamPracPomerSpecified => SeznamPracPomer != null && SeznamPracPomer.Length > 0;
    }
}
