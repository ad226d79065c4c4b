using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamIntDoklIntDokl))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("intDoklType", Namespace = "")]
    public class IntDoklType
    {

        private IntDoklTypeDeleteImport deleteImportField;

        private string dokladField;

        private EetType eetField;

        private sbyte zpusobUctovaniField;

        private bool zpusobUctovaniFieldSpecified;

        private sbyte stornoField;

        private bool stornoFieldSpecified;

        private bool delField;

        private bool delFieldSpecified;

        private string popisField;

        private DateTime datUcPrField;

        private bool datUcPrFieldSpecified;

        private DateTime datPlnField;

        private bool datPlnFieldSpecified;

        private DateTime datUplDphField;

        private bool datUplDphFieldSpecified;

        private DateTime datumKvField;

        private bool datumKvFieldSpecified;

        private object cisloZapocField;

        private string prijatDoklField;

        private string varSymField;

        private string parSymField;

        private DokladFirmaType adresaField;

        private string prKontField;

        private string cleneniField;

        private string stredField;

        private string zakazkaField;

        private string cinnostField;

        private decimal vyrobaField;

        private bool vyrobaFieldSpecified;

        private string statMossField;

        private sbyte zpVypDphField;

        private bool zpVypDphFieldSpecified;

        private decimal sSazbaField;

        private bool sSazbaFieldSpecified;

        private decimal zSazbaField;

        private bool zSazbaFieldSpecified;

        private SouhrnDphType souhrnDPHField;

        private decimal celkemField;

        private bool celkemFieldSpecified;

        private IntDoklTypeValuty valutyField;

        private object poznField;

        private string dRadaField;

        private long dCisloField;

        private bool dCisloFieldSpecified;

        private string vystField;

        private bool rezimField;

        private bool rezimFieldSpecified;

        private bool korekceCenField;

        private bool korekceCenFieldSpecified;

        private string typDoklField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private RozuctPolozIdType[] rozuctPolozkaField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private NormPolozIdType[] normPolozkaField;

        private IntDoklTypeVlajky vlajkyField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private IntDoklTypeDokumentyDokument[] dokumentyField;

        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public IntDoklTypeDeleteImport DeleteImport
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

        [System.Xml.Serialization.XmlElementAttribute("Doklad")]
        [MaxLength(10)]
        public string Doklad
        {
            get
            {
                return this.dokladField;
            }
            set
            {
                this.dokladField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EET")]
        public EetType Eet
        {
            get
            {
                return this.eetField;
            }
            set
            {
                this.eetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZpusobUctovani")]
        public sbyte ZpusobUctovani
        {
            get
            {
                return this.zpusobUctovaniField;
            }
            set
            {
                this.zpusobUctovaniField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobUctovaniSpecified
        {
            get
            {
                return this.zpusobUctovaniFieldSpecified;
            }
            set
            {
                this.zpusobUctovaniFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Storno")]
        public sbyte Storno
        {
            get
            {
                return this.stornoField;
            }
            set
            {
                this.stornoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StornoSpecified
        {
            get
            {
                return this.stornoFieldSpecified;
            }
            set
            {
                this.stornoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Del")]
        public bool Del
        {
            get
            {
                return this.delField;
            }
            set
            {
                this.delField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DelSpecified
        {
            get
            {
                return this.delFieldSpecified;
            }
            set
            {
                this.delFieldSpecified = value;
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

        [System.Xml.Serialization.XmlElementAttribute("DatUcPr", DataType = "date")]
        public DateTime DatUcPr
        {
            get
            {
                return this.datUcPrField;
            }
            set
            {
                this.datUcPrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatUcPrSpecified
        {
            get
            {
                return this.datUcPrFieldSpecified;
            }
            set
            {
                this.datUcPrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DatPln", DataType = "date")]
        public DateTime DatPln
        {
            get
            {
                return this.datPlnField;
            }
            set
            {
                this.datPlnField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatPlnSpecified
        {
            get
            {
                return this.datPlnFieldSpecified;
            }
            set
            {
                this.datPlnFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DatUplDPH", DataType = "date")]
        public DateTime DatUplDph
        {
            get
            {
                return this.datUplDphField;
            }
            set
            {
                this.datUplDphField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatUplDphSpecified
        {
            get
            {
                return this.datUplDphFieldSpecified;
            }
            set
            {
                this.datUplDphFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DatumKV", DataType = "date")]
        public DateTime DatumKv
        {
            get
            {
                return this.datumKvField;
            }
            set
            {
                this.datumKvField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumKvSpecified
        {
            get
            {
                return this.datumKvFieldSpecified;
            }
            set
            {
                this.datumKvFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CisloZapoc")]
        [Required]
        public object CisloZapoc
        {
            get
            {
                return this.cisloZapocField;
            }
            set
            {
                this.cisloZapocField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PrijatDokl")]
        [MaxLength(50)]
        public string PrijatDokl
        {
            get
            {
                return this.prijatDoklField;
            }
            set
            {
                this.prijatDoklField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VarSym")]
        [MaxLength(20)]
        public string VarSym
        {
            get
            {
                return this.varSymField;
            }
            set
            {
                this.varSymField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ParSym")]
        [MaxLength(20)]
        public string ParSym
        {
            get
            {
                return this.parSymField;
            }
            set
            {
                this.parSymField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Adresa")]
        public DokladFirmaType Adresa
        {
            get
            {
                return this.adresaField;
            }
            set
            {
                this.adresaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PrKont")]
        [MaxLength(10)]
        public string PrKont
        {
            get
            {
                return this.prKontField;
            }
            set
            {
                this.prKontField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Cleneni")]
        [MaxLength(10)]
        public string Cleneni
        {
            get
            {
                return this.cleneniField;
            }
            set
            {
                this.cleneniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Stred")]
        [MaxLength(10)]
        public string Stred
        {
            get
            {
                return this.stredField;
            }
            set
            {
                this.stredField = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]

        [MaxLength(10)]
        public string Zakazka
        {
            get
            {
                return this.zakazkaField;
            }
            set
            {
                this.zakazkaField = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]

        [MaxLength(10)]
        public string Cinnost
        {
            get
            {
                return this.cinnostField;
            }
            set
            {
                this.cinnostField = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Vyroba")]
        public decimal Vyroba
        {
            get
            {
                return this.vyrobaField;
            }
            set
            {
                this.vyrobaField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VyrobaSpecified
        {
            get
            {
                return this.vyrobaFieldSpecified;
            }
            set
            {
                this.vyrobaFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("StatMOSS")]

        [MinLength(2)]
        [MaxLength(2)]
        public string StatMoss
        {
            get
            {
                return this.statMossField;
            }
            set
            {
                this.statMossField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ZpVypDPH")]
        public sbyte ZpVypDph
        {
            get
            {
                return this.zpVypDphField;
            }
            set
            {
                this.zpVypDphField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpVypDphSpecified
        {
            get
            {
                return this.zpVypDphFieldSpecified;
            }
            set
            {
                this.zpVypDphFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("SSazba")]
        public decimal SSazba
        {
            get
            {
                return this.sSazbaField;
            }
            set
            {
                this.sSazbaField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SSazbaSpecified
        {
            get
            {
                return this.sSazbaFieldSpecified;
            }
            set
            {
                this.sSazbaFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ZSazba")]
        public decimal ZSazba
        {
            get
            {
                return this.zSazbaField;
            }
            set
            {
                this.zSazbaField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZSazbaSpecified
        {
            get
            {
                return this.zSazbaFieldSpecified;
            }
            set
            {
                this.zSazbaFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("SouhrnDPH")]
        public SouhrnDphType SouhrnDph
        {
            get
            {
                return this.souhrnDPHField;
            }
            set
            {
                this.souhrnDPHField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Celkem")]
        public decimal Celkem
        {
            get
            {
                return this.celkemField;
            }
            set
            {
                this.celkemField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelkemSpecified
        {
            get
            {
                return this.celkemFieldSpecified;
            }
            set
            {
                this.celkemFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Valuty")]
        public IntDoklTypeValuty Valuty
        {
            get
            {
                return this.valutyField;
            }
            set
            {
                this.valutyField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]

        public object Pozn
        {
            get
            {
                return this.poznField;
            }
            set
            {
                this.poznField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DRada")]

        [MaxLength(5)]
        public string DRada
        {
            get
            {
                return this.dRadaField;
            }
            set
            {
                this.dRadaField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("DCislo")]
        public long DCislo
        {
            get
            {
                return this.dCisloField;
            }
            set
            {
                this.dCisloField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DCisloSpecified
        {
            get
            {
                return this.dCisloFieldSpecified;
            }
            set
            {
                this.dCisloFieldSpecified = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Vyst")]

        [MaxLength(50)]
        public string Vyst
        {
            get
            {
                return this.vystField;
            }
            set
            {
                this.vystField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Rezim")]
        public bool Rezim
        {
            get
            {
                return this.rezimField;
            }
            set
            {
                this.rezimField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RezimSpecified
        {
            get
            {
                return this.rezimFieldSpecified;
            }
            set
            {
                this.rezimFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KorekceCen")]
        public bool KorekceCen
        {
            get
            {
                return this.korekceCenField;
            }
            set
            {
                this.korekceCenField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KorekceCenSpecified
        {
            get
            {
                return this.korekceCenFieldSpecified;
            }
            set
            {
                this.korekceCenFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TypDokl")]

        [MaxLength(10)]
        public string TypDokl
        {
            get
            {
                return this.typDoklField;
            }
            set
            {
                this.typDoklField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("RozuctPolozka")]
        public RozuctPolozIdType[] RozuctPolozka
        {
            get
            {
                return this.rozuctPolozkaField;
            }
            set
            {
                this.rozuctPolozkaField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RozuctPolozkaSpecified => RozuctPolozka != null && RozuctPolozka.Length > 0;

        public IntDoklType()
        {
            this.rozuctPolozkaField = System.Array.Empty<RozuctPolozIdType>();
            this.normPolozkaField = System.Array.Empty<NormPolozIdType>();
            this.dokumentyField = System.Array.Empty<IntDoklTypeDokumentyDokument>();
        }

        [System.Xml.Serialization.XmlElementAttribute("NormPolozka")]
        public NormPolozIdType[] NormPolozka
        {
            get
            {
                return this.normPolozkaField;
            }
            set
            {
                this.normPolozkaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NormPolozkaSpecified => NormPolozka != null && NormPolozka.Length > 0;

        [System.Xml.Serialization.XmlElementAttribute("Vlajky")]
        public IntDoklTypeVlajky Vlajky
        {
            get
            {
                return this.vlajkyField;
            }
            set
            {
                this.vlajkyField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("Dokumenty")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument")]
        public IntDoklTypeDokumentyDokument[] Dokumenty
        {
            get
            {
                return this.dokumentyField;
            }
            set
            {
                this.dokumentyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokumentySpecified => Dokumenty != null && Dokumenty.Length > 0;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IntDoklTypeDeleteImport", Namespace = "")]
    public class IntDoklTypeDeleteImport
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
    [System.Xml.Serialization.XmlTypeAttribute("IntDoklTypeValuty", Namespace = "", AnonymousType = true)]
    public class IntDoklTypeValuty
    {

        private MenaType menaField;

        private SouhrnDphType souhrnDPHField;

        private decimal celkemField;

        [System.Xml.Serialization.XmlElementAttribute("Mena")]
        [Required]
        public MenaType Mena
        {
            get
            {
                return this.menaField;
            }
            set
            {
                this.menaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SouhrnDPH")]
        [Required]
        public SouhrnDphType SouhrnDph
        {
            get
            {
                return this.souhrnDPHField;
            }
            set
            {
                this.souhrnDPHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Celkem")]
        [Required]
        public decimal Celkem
        {
            get
            {
                return this.celkemField;
            }
            set
            {
                this.celkemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rozuctPolozIDType", Namespace = "")]
    public class RozuctPolozIdType
    {

        private string popisField;

        private string ucMDField;

        private string ucDField;

        private decimal castkaField;

        private string stredField;

        private string zakazkaField;

        private string cinnostField;

        private string parSymField;

        private string parICOField;

        private object poznField;

        private bool typCenaField;

        private bool typCenaFieldSpecified;

        private decimal sazbaDPHField;

        private bool sazbaDPHFieldSpecified;

        private FirmaType adresaField;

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

        [System.Xml.Serialization.XmlElementAttribute("UcMD")]
        [Required]
        [MaxLength(9)]
        public string UcMd
        {
            get
            {
                return this.ucMDField;
            }
            set
            {
                this.ucMDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UcD")]
        [Required]
        [MaxLength(9)]
        public string UcD
        {
            get
            {
                return this.ucDField;
            }
            set
            {
                this.ucDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Castka")]
        [Required]
        public decimal Castka
        {
            get
            {
                return this.castkaField;
            }
            set
            {
                this.castkaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Stred")]
        [MaxLength(10)]
        public string Stred
        {
            get
            {
                return this.stredField;
            }
            set
            {
                this.stredField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]
        [MaxLength(10)]
        public string Zakazka
        {
            get
            {
                return this.zakazkaField;
            }
            set
            {
                this.zakazkaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        [MaxLength(10)]
        public string Cinnost
        {
            get
            {
                return this.cinnostField;
            }
            set
            {
                this.cinnostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ParSym")]
        [MaxLength(20)]
        public string ParSym
        {
            get
            {
                return this.parSymField;
            }
            set
            {
                this.parSymField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ParICO")]
        [MaxLength(10)]
        public string ParIco
        {
            get
            {
                return this.parICOField;
            }
            set
            {
                this.parICOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn
        {
            get
            {
                return this.poznField;
            }
            set
            {
                this.poznField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TypCena")]
        public bool TypCena
        {
            get
            {
                return this.typCenaField;
            }
            set
            {
                this.typCenaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypCenaSpecified
        {
            get
            {
                return this.typCenaFieldSpecified;
            }
            set
            {
                this.typCenaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SazbaDPH")]
        public decimal SazbaDph
        {
            get
            {
                return this.sazbaDPHField;
            }
            set
            {
                this.sazbaDPHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SazbaDphSpecified
        {
            get
            {
                return this.sazbaDPHFieldSpecified;
            }
            set
            {
                this.sazbaDPHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Adresa")]
        public FirmaType Adresa
        {
            get
            {
                return this.adresaField;
            }
            set
            {
                this.adresaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("normPolozIDType", Namespace = "")]
    public class NormPolozIdType
    {

        private long poradiField;

        private bool poradiFieldSpecified;

        private string popisField;

        private string zkratkaField;

        private decimal cenaField;

        private bool cenaFieldSpecified;

        private sbyte cenaTypField;

        private bool cenaTypFieldSpecified;

        private decimal sazbaDPHField;

        private bool sazbaDPHFieldSpecified;

        private string textMJField;

        private decimal pocetMJField;
        private bool pocetMJFieldSpecified;

        private string prKontField;

        private string cleneniField;

        private string stredField;

        private string zakazkaField;

        private string cinnostField;

        private object poznamkaField;

        [System.Xml.Serialization.XmlElementAttribute("Poradi")]
        public long Poradi
        {
            get
            {
                return this.poradiField;
            }
            set
            {
                this.poradiField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoradiSpecified
        {
            get
            {
                return this.poradiFieldSpecified;
            }
            set
            {
                this.poradiFieldSpecified = value;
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

        [System.Xml.Serialization.XmlElementAttribute("Zkratka")]
        [MaxLength(10)]
        public string Zkratka
        {
            get
            {
                return this.zkratkaField;
            }
            set
            {
                this.zkratkaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Cena")]
        public decimal Cena
        {
            get
            {
                return this.cenaField;
            }
            set
            {
                this.cenaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaSpecified
        {
            get
            {
                return this.cenaFieldSpecified;
            }
            set
            {
                this.cenaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CenaTyp")]
        public sbyte CenaTyp
        {
            get
            {
                return this.cenaTypField;
            }
            set
            {
                this.cenaTypField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaTypSpecified
        {
            get
            {
                return this.cenaTypFieldSpecified;
            }
            set
            {
                this.cenaTypFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SazbaDPH")]
        public decimal SazbaDph
        {
            get
            {
                return this.sazbaDPHField;
            }
            set
            {
                this.sazbaDPHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SazbaDphSpecified
        {
            get
            {
                return this.sazbaDPHFieldSpecified;
            }
            set
            {
                this.sazbaDPHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TextMJ")]
        [MaxLength(10)]
        public string TextMj
        {
            get
            {
                return this.textMJField;
            }
            set
            {
                this.textMJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PocetMJ")]
        public decimal PocetMj
        {
            get
            {
                return this.pocetMJField;
            }
            set
            {
                this.pocetMJField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetMjSpecified
        {
            get
            {
                return this.pocetMJFieldSpecified;
            }
            set
            {
                this.pocetMJFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PrKont")]
        [MaxLength(10)]
        public string PrKont
        {
            get
            {
                return this.prKontField;
            }
            set
            {
                this.prKontField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Cleneni")]
        [MaxLength(10)]
        public string Cleneni
        {
            get
            {
                return this.cleneniField;
            }
            set
            {
                this.cleneniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Stred")]
        [MaxLength(10)]
        public string Stred
        {
            get
            {
                return this.stredField;
            }
            set
            {
                this.stredField = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]

        [MaxLength(10)]
        public string Zakazka
        {
            get
            {
                return this.zakazkaField;
            }
            set
            {
                this.zakazkaField = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]

        [MaxLength(10)]

        public string Cinnost
        {
            get
            {
                return this.cinnostField;
            }
            set
            {
                this.cinnostField = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Poznamka")]

        public object Poznamka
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IntDoklTypeVlajky", Namespace = "", AnonymousType = true)]
    public class IntDoklTypeVlajky
    {

        private VlajkaType globalField;

        private VlajkaType userField;

        [System.Xml.Serialization.XmlElementAttribute("Global")]
        public VlajkaType Global
        {
            get
            {
                return this.globalField;
            }
            set
            {
                this.globalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("User")]
        public VlajkaType User
        {
            get
            {
                return this.userField;
            }
            set
            {
                this.userField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IntDoklTypeDokumenty", Namespace = "", AnonymousType = true)]
    public class IntDoklTypeDokumenty
    {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private IntDoklTypeDokumentyDokument[] dokumentField;

        public IntDoklTypeDokumenty()
        {
            dokumentField = Array.Empty<IntDoklTypeDokumentyDokument>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Dokument")]
        [Required]
        public IntDoklTypeDokumentyDokument[] Dokument
        {
            get
            {
                return this.dokumentField;
            }
            set
            {
                this.dokumentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IntDoklTypeDokumentyDokument", Namespace = "")]
    public class IntDoklTypeDokumentyDokument
    {

        private string valueField;

        private string slozkaField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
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

        [System.Xml.Serialization.XmlAttributeAttribute("Slozka")]
        public string Slozka
        {
            get
            {
                return this.slozkaField;
            }
            set
            {
                this.slozkaField = value;
            }
        }
    }
}
