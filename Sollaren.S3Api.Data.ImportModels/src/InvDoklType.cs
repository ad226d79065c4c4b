using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("invDoklType", Namespace = "")]
    public class InvDoklType
    {

        private InvDoklTypeDeleteImport deleteImportField;

        private string cisloDField;

        private string invIDField;

        private string popisField;

        private string pracField;

        private string kontrField;

        private string poznamkaField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PolInvDoklType[] polozkaField;

        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public InvDoklTypeDeleteImport DeleteImport
        {
            get
            {
                return this.deleteImportField;
            }
            set
            {
                this.deleteImportField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CisloD")]
        [Required]
        public string CisloD
        {
            get
            {
                return this.cisloDField;
            }
            set
            {
                this.cisloDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("InvID")]
        [Required]
        public string InvId
        {
            get
            {
                return this.invIDField;
            }
            set
            {
                this.invIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [MaxLength(50)]
        public string Popis
        {
            get
            {
                return this.popisField;
            }
            set
            {
                this.popisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Prac")]
        [MaxLength(50)]
        public string Prac
        {
            get
            {
                return this.pracField;
            }
            set
            {
                this.pracField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Kontr")]
        [MaxLength(50)]
        public string Kontr
        {
            get
            {
                return this.kontrField;
            }
            set
            {
                this.kontrField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("Polozka")]
        public PolInvDoklType[] Polozka
        {
            get
            {
                return this.polozkaField;
            }
            set
            {
                this.polozkaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolozkaSpecified => Polozka != null && Polozka.Length > 0;

        public InvDoklType()
        {
            this.polozkaField = System.Array.Empty<PolInvDoklType>();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("InvDoklTypeDeleteImport", Namespace = "")]
    public class InvDoklTypeDeleteImport
    {

        private bool valueField;

        private string idField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("polInvDoklType", Namespace = "")]
    public class PolInvDoklType
    {

        private string popisField;

        private string zkratField;

        private string slupinaField;

        private string mJField;

        private decimal mnInvField;

        private bool mnInvFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PolInvDoklTypeSeznamVcVyrobniCislo[] seznamVCField;

        private SkladType skladField;

        private KmKartaType kmKartaField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private SubpolInvDType[] slozeniField;

        public PolInvDoklType()
        {
            seznamVCField = Array.Empty<PolInvDoklTypeSeznamVcVyrobniCislo>();
            slozeniField = Array.Empty<SubpolInvDType>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [MaxLength(50)]
        public string Popis
        {
            get
            {
                return this.popisField;
            }
            set
            {
                this.popisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [MaxLength(50)]
        public string Zkrat
        {
            get
            {
                return this.zkratField;
            }
            set
            {
                this.zkratField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Slupina")]
        public string Slupina
        {
            get
            {
                return this.slupinaField;
            }
            set
            {
                this.slupinaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MJ")]
        [MaxLength(50)]
        public string Mj
        {
            get
            {
                return this.mJField;
            }
            set
            {
                this.mJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MnInv")]
        public decimal MnInv
        {
            get
            {
                return this.mnInvField;
            }
            set
            {
                this.mnInvField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MnInvSpecified
        {
            get
            {
                return this.mnInvFieldSpecified;
            }
            set
            {
                this.mnInvFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("SeznamVC")]
        [System.Xml.Serialization.XmlArrayItemAttribute("VyrobniCislo")]
        public PolInvDoklTypeSeznamVcVyrobniCislo[] SeznamVc
        {
            get
            {
                return this.seznamVCField;
            }
            set
            {
                this.seznamVCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamVcSpecified => SeznamVc != null && SeznamVc.Length > 0;

        [System.Xml.Serialization.XmlElementAttribute("Sklad")]
        public SkladType Sklad
        {
            get
            {
                return this.skladField;
            }
            set
            {
                this.skladField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KmKarta")]
        public KmKartaType KmKarta
        {
            get
            {
                return this.kmKartaField;
            }
            set
            {
                this.kmKartaField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("Slozeni")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SubPolozka")]
        public SubpolInvDType[] Slozeni
        {
            get
            {
                return this.slozeniField;
            }
            set
            {
                this.slozeniField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlozeniSpecified => Slozeni != null && Slozeni.Length > 0;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PolInvDoklTypeSeznamVc", Namespace = "", AnonymousType = true)]
    public class PolInvDoklTypeSeznamVc
    {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PolInvDoklTypeSeznamVcVyrobniCislo[] vyrobniCisloField;

        public PolInvDoklTypeSeznamVc()
        {
            vyrobniCisloField = Array.Empty<PolInvDoklTypeSeznamVcVyrobniCislo>();
        }

        [System.Xml.Serialization.XmlElementAttribute("VyrobniCislo")]
        public PolInvDoklTypeSeznamVcVyrobniCislo[] VyrobniCislo
        {
            get
            {
                return this.vyrobniCisloField;
            }
            set
            {
                this.vyrobniCisloField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VyrobniCisloSpecified => VyrobniCislo != null && VyrobniCislo.Length > 0;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PolInvDoklTypeSeznamVcVyrobniCislo", Namespace = "", AnonymousType = true)]
    public class PolInvDoklTypeSeznamVcVyrobniCislo
    {

        private string vyrobniCisField;

        private object datVyrField;

        private string carKodField;

        [System.Xml.Serialization.XmlElementAttribute("VyrobniCis")]
        [MaxLength(50)]
        public string VyrobniCis
        {
            get
            {
                return this.vyrobniCisField;
            }
            set
            {
                this.vyrobniCisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DatVyr")]
        public object DatVyr
        {
            get
            {
                return this.datVyrField;
            }
            set
            {
                this.datVyrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CarKod")]
        [MaxLength(20)]
        public string CarKod
        {
            get
            {
                return this.carKodField;
            }
            set
            {
                this.carKodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PolInvDoklTypeSlozeni", Namespace = "", AnonymousType = true)]
    public class PolInvDoklTypeSlozeni
    {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private SubpolInvDType[] subPolozkaField;

        public PolInvDoklTypeSlozeni()
        {
            subPolozkaField = Array.Empty<SubpolInvDType>();
        }

        [System.Xml.Serialization.XmlElementAttribute("SubPolozka")]
        [Required]
        public SubpolInvDType[] SubPolozka
        {
            get
            {
                return this.subPolozkaField;
            }
            set
            {
                this.subPolozkaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("subpolInvDType", Namespace = "")]
    public class SubpolInvDType
    {

        private decimal mnSadaField;

        private PolInvDoklType polozkaField;

        [System.Xml.Serialization.XmlElementAttribute("MnSada")]
        [Required]
        public decimal MnSada
        {
            get
            {
                return this.mnSadaField;
            }
            set
            {
                this.mnSadaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Polozka")]
        [Required]
        public PolInvDoklType Polozka
        {
            get
            {
                return this.polozkaField;
            }
            set
            {
                this.polozkaField = value;
            }
        }
    }
}
