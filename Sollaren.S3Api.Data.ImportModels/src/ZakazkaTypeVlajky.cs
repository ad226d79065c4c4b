namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ZakazkaTypeVlajky", Namespace="", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ZakazkaTypeVlajky
    {
        [System.Xml.Serialization.XmlElementAttribute("Global")]
        public VlajkaType Global { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("User")]
        public VlajkaType User { get; set; }
    }
}
