namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("KmKartaTypeDeleteImport", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KmKartaTypeDeleteImport {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id { get; set; }
    }
}
