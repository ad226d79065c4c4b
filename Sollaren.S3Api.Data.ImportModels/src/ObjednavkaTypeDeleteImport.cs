using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [XmlType("ObjednavkaTypeDeleteImport", Namespace = "")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ObjednavkaTypeDeleteImport
    {
        [XmlText]
        public bool Value { get; set; }
        [XmlAttribute("ID")]
        public string Id { get; set; }
    }
}
