using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("FakturaTypeSeznamPolozek", Namespace = "", AnonymousType = true)]
    [DesignerCategory("code")]
    public class FakturaTypeSeznamPolozek
    {
        [XmlElement("Polozka")]
        public PolFakturyType[] Polozka { get; set; } = [];

        [XmlIgnore]
        public bool PolozkaSpecified => (Polozka != null) && Polozka.Length != 0;
    }
}
