namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zakazkaType", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoneyDataSeznamZakazkaZakazka))]
    public class ZakazkaType
    {
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public ZakazkaTypeDeleteImport DeleteImport { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        public string Zkrat { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        public string Nazev { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ObchPrip")]
        public bool ObchPrip { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObchPripSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DatPlZah", DataType="date")]
        public System.DateTime DatPlZah { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatPlZahSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DatZah", DataType="date")]
        public System.DateTime DatZah { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatZahSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DatPlPred", DataType="date")]
        public System.DateTime DatPlPred { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatPlPredSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DatPred", DataType="date")]
        public System.DateTime DatPred { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatPredSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ZarukaDo", DataType="date")]
        public System.DateTime ZarukaDo { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarukaDoSpecified { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("OdpOs")]
        public string OdpOs { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("DruhZak")]
        public string DruhZak { get; set; }

        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlElementAttribute("StavZak")]
        public string StavZak { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.Xml.Serialization.XmlElementAttribute("Hodnoceni")]
        public string Hodnoceni { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CObjednavk")]
        public string CObjednavk { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Vystavil")]
        public string Vystavil { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DodOdb")]
        public DokladFirmaType DodOdb { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Vlajky")]
        public ZakazkaTypeVlajky Vlajky { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZakazkaTypeDokumentyDokument[] _dokumenty;
        
        [System.Xml.Serialization.XmlArrayAttribute("Dokumenty")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument")]
        public ZakazkaTypeDokumentyDokument[] Dokumenty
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokumentySpecified
        {
            get
            {
                return ((this.Dokumenty != null) 
                            && (this.Dokumenty.Length != 0));
            }
        }

        public ZakazkaType()
        {
            this._dokumenty = System.Array.Empty<ZakazkaTypeDokumentyDokument>();
        }
    }
}
