namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("UhradaTypeSeznamPdUhradUhradaPdUhrada", Namespace="", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UhradaTypeSeznamPdUhradUhradaPdUhrada
    {
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Kontace")]
        public string Kontace { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Stredisko")]
        public string Stredisko { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Zakazka")]
        public string Zakazka { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        public string Cinnost { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Zaklad")]
        public decimal Zaklad { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakladSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DPHZS")]
        public decimal Dphzs { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DphzsSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DPHSS")]
        public decimal Dphss { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DphssSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WLZaklady")]
        public decimal WlZaklady { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WlZakladySpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WLDPH1")]
        public decimal Wldph1 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Wldph1Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WLDPH2")]
        public decimal Wldph2 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Wldph2Specified { get; set; }
    }
}
