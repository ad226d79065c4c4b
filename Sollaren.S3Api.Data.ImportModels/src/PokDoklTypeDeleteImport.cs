using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("PokDoklTypeDeleteImport", Namespace = "")]
    public class PokDoklTypeDeleteImport
    {
        [XmlAttributeAttribute("ID")]
        public string Id { get; set; }

        [XmlTextAttribute()]
        public bool Value { get; set; }
    }
}
