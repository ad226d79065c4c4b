namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("UhradaTypeValutyUhr", Namespace="", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UhradaTypeValutyUhr {
        
        [System.ComponentModel.DataAnnotations.Required]
        [System.Xml.Serialization.XmlElementAttribute("Mena")]
        public MenaType Mena { get; set; }
        
        [System.ComponentModel.DataAnnotations.Required]
        [System.Xml.Serialization.XmlElementAttribute("Castka")]
        public decimal Castka { get; set; }
    }
}
