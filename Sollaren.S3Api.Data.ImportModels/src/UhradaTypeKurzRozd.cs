namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("UhradaTypeKurzRozd", Namespace="", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UhradaTypeKurzRozd {
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        public UhradaTypeKurzRozdTyp Typ { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Preceneni")]
        public bool Preceneni { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreceneniSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Castka")]
        public decimal Castka { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CastkaSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Doklad")]
        public DoklRefType Doklad { get; set; }
    }
}
