namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ZakazkaTypeDeleteImport", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ZakazkaTypeDeleteImport
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id { get; set; }
    }
}
