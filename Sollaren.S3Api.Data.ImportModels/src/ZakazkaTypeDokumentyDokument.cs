namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ZakazkaTypeDokumentyDokument", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ZakazkaTypeDokumentyDokument
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Slozka")]
        public string Slozka { get; set; }
    }
}
