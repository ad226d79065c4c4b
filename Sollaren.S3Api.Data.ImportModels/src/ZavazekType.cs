namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Serialization;
    
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("zavazekType", Namespace="")]
    public class ZavazekType
    {
        [XmlIgnore]
        private RozuctPolozUdType[] _seznamRozuctPolozek;
        
        [XmlIgnore]
        private NormPolozUdType[] _seznamNormPolozek;

        [XmlIgnore]
        private ZavazekTypeDokumentyDokument[] _dokumenty;

        [XmlElement("DeleteImport")]
        public ZavazekTypeDeleteImport DeleteImport { get; set; }

        [MaxLength(10)]
        [XmlElement("Doklad")]
        public string Doklad { get; set; }
        
        [XmlElement("ZpusobUctovani")]
        public sbyte ZpusobUctovani { get; set; }

        [XmlIgnore()]
        public bool ZpusobUctovaniSpecified { get; set; }

        [XmlElement("Storno")]
        public sbyte Storno { get; set; }

        [XmlIgnore()]
        public bool StornoSpecified { get; set; }

        [XmlElement("Del")]
        public bool Del { get; set; }

        [XmlIgnore()]
        public bool DelSpecified { get; set; }
        
        [MaxLength(5)]
        [XmlElement("DRada")]
        public string DRada { get; set; }

        [XmlElement("DCislo")]
        public long DCislo { get; set; }

        [XmlIgnore()]
        public bool DCisloSpecified { get; set; }

        [MaxLength(50)]
        [XmlElement("Popis")]
        public string Popis { get; set; }

        [MaxLength(50)]
        [XmlElement("PrDokl")]
        public string PrDokl { get; set; }

        [MaxLength(50)]
        [XmlElement("PuvCDokl")]
        public string PuvCDokl { get; set; }
        
        [MaxLength(20)]
        [XmlElement("VarSym")]
        public string VarSym { get; set; }
        
        [MaxLength(20)]
        [XmlElement("ParSym")]
        public string ParSym { get; set; }
        
        [MaxLength(4)]
        [XmlElement("KonSym")]
        public string KonSym { get; set; }
        
        [MaxLength(20)]
        [XmlElement("SpecSym")]
        public string SpecSym { get; set; }

        [XmlElement("DatUcPr", DataType="date")]
        public System.DateTime DatUcPr { get; set; }

        [XmlIgnore()]
        public bool DatUcPrSpecified { get; set; }

        [XmlElement("DatVyst", DataType="date")]
        public System.DateTime DatVyst { get; set; }

        [XmlIgnore()]
        public bool DatVystSpecified { get; set; }

        [XmlElement("DatSpl", DataType="date")]
        public System.DateTime DatSpl { get; set; }

        [XmlIgnore()]
        public bool DatSplSpecified { get; set; }

        [XmlElement("DatPln", DataType="date")]
        public System.DateTime DatPln { get; set; }

        [XmlIgnore()]
        public bool DatPlnSpecified { get; set; }

        [XmlElement("Doruceno", DataType="date")]
        public System.DateTime Doruceno { get; set; }

        [XmlIgnore()]
        public bool DorucenoSpecified { get; set; }

        [XmlElement("Dbrpis")]
        public bool Dbrpis { get; set; }

        [XmlIgnore()]
        public bool DbrpisSpecified { get; set; }

        [XmlElement("DobrDUZP")]
        public object DobrDuzp { get; set; }
        
        [XmlElement("Adresa")]
        public DokladFirmaType Adresa { get; set; }
        
        [MaxLength(10)]
        [XmlElement("UcPokl")]
        public string UcPokl { get; set; }
        
        [MaxLength(10)]
        [XmlElement("PrKont")]
        public string PrKont { get; set; }

        [MaxLength(10)]
        [XmlElement("Cleneni")]
        public string Cleneni { get; set; }
        
        [MaxLength(10)]
        [XmlElement("Stred")]
        public string Stred { get; set; }
        
        [MaxLength(10)]
        [XmlElement("Zakazka")]
        public string Zakazka { get; set; }
        
        [MaxLength(10)]
        [XmlElement("Cinnost")]
        public string Cinnost { get; set; }
        
        [XmlElement("PlnenDPH")]
        public object PlnenDph { get; set; }

        [XmlElement("UcelZdPl")]
        public object UcelZdPl { get; set; }

        [XmlElement("Pozn")]
        public string Pozn { get; set; }

        [XmlElement("ZpVypDPH")]
        public sbyte ZpVypDph { get; set; }

        [XmlIgnore()]
        public bool ZpVypDphSpecified { get; set; }

        [XmlElement("SSazba")]
        public decimal SSazba { get; set; }

        [XmlIgnore()]
        public bool SSazbaSpecified { get; set; }

        [XmlElement("ZSazba")]
        public decimal ZSazba { get; set; }

        [XmlIgnore()]
        public bool ZSazbaSpecified { get; set; }
        
        [XmlElement("SouhrnDPH")]
        public SouhrnDphType SouhrnDph { get; set; }

        [XmlElement("Celkem")]
        public decimal Celkem { get; set; }

        [XmlIgnore()]
        public bool CelkemSpecified { get; set; }
        
        [XmlElement("Valuty")]
        public ZavazekTypeValuty Valuty { get; set; }

        [XmlElement("UhZbyva")]
        public decimal UhZbyva { get; set; }

        [XmlIgnore()]
        public bool UhZbyvaSpecified { get; set; }

        [XmlElement("UhDatum", DataType="date")]
        public System.DateTime UhDatum { get; set; }

        [XmlIgnore()]
        public bool UhDatumSpecified { get; set; }

        [XmlElement("UhDokl")]
        public object UhDokl { get; set; }

        [XmlElement("PUDatum", DataType="date")]
        public System.DateTime PuDatum { get; set; }

        [XmlIgnore()]
        public bool PuDatumSpecified { get; set; }

        [XmlElement("PUZbyva")]
        public decimal PuZbyva { get; set; }

        [XmlIgnore()]
        public bool PuZbyvaSpecified { get; set; }

        [XmlElement("ValutyKUhr")]
        public decimal ValutyKUhr { get; set; }

        [XmlIgnore()]
        public bool ValutyKUhrSpecified { get; set; }

        [XmlElement("DatUpom1", DataType="date")]
        public System.DateTime DatUpom1 { get; set; }

        [XmlIgnore()]
        public bool DatUpom1Specified { get; set; }
        
        [XmlElement("DatUpom2", DataType="date")]
        public System.DateTime DatUpom2 { get; set; }

        [XmlIgnore()]
        public bool DatUpom2Specified { get; set; }
        
        [XmlElement("DatUpomL", DataType="date")]
        public System.DateTime DatUpomL { get; set; }

        [XmlIgnore()]
        public bool DatUpomLSpecified { get; set; }
        
        [MaxLength(10)]
        [XmlElement("TypDokl")]
        public string TypDokl { get; set; }

        [XmlElement("ZjednD")]
        public bool ZjednD { get; set; }

        [XmlIgnore()]
        public bool ZjednDSpecified { get; set; }

        [MaxLength(50)]
        [XmlElement("Vyst")]
        public string Vyst { get; set; }
        
        [XmlArray("SeznamRozuctPolozek")]
        [XmlArrayItem("RozuctPolozka")]
        public RozuctPolozUdType[] SeznamRozuctPolozek 
        {
            get 
            {
                return this._seznamRozuctPolozek;
            }
            set 
            {
                this._seznamRozuctPolozek = value;
            }
        }

        [XmlIgnore()]
        public bool SeznamRozuctPolozekSpecified
            => SeznamRozuctPolozek?.Any() ?? false;

        public ZavazekType()
        {
            this._seznamRozuctPolozek = Array.Empty<RozuctPolozUdType>();
            this._seznamNormPolozek = Array.Empty<NormPolozUdType>();
            this._dokumenty = Array.Empty<ZavazekTypeDokumentyDokument>();
        }

        [XmlArray("SeznamNormPolozek")]
        [XmlArrayItem("NormPolozka")]
        public NormPolozUdType[] SeznamNormPolozek 
        {
            get 
            {
                return this._seznamNormPolozek;
            }
            set 
            {
                this._seznamNormPolozek = value;
            }
        }

        [XmlIgnore()]
        public bool SeznamNormPolozekSpecified
            => SeznamNormPolozek?.Any() ?? false;
        
        [XmlElement("MojeFirma")]
        public MojeFirmaType MojeFirma { get; set; }

        [XmlElement("Vlajky")]
        public ZavazekTypeVlajky Vlajky { get; set; }

        [XmlArray("Dokumenty")]
        [XmlArrayItem("Dokument")]
        public ZavazekTypeDokumentyDokument[] Dokumenty 
        {
            get 
            {
                return this._dokumenty;
            }
            set 
            {
                this._dokumenty = value;
            }
        }

        [XmlIgnore()]
        public bool DokumentySpecified
            => Dokumenty?.Any() ?? false;
    }
}
