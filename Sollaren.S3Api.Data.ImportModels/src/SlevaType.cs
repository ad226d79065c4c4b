namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("slevaType", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SlevaType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Limit")]
        public decimal Limit { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitSpecified { get; set; }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Sleva")]
        public decimal Sleva { get; set; }
    }
}
