using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, TypeName = "BanDoklTypeVlajky", Namespace = "")]
    public class BanDoklTypeVlajky
    {
        /// <remarks/>
        [XmlElementAttribute("Global")]
        public VlajkaType Global { get; set; }

        /// <remarks/>
        [XmlElementAttribute("User")]
        public VlajkaType User { get; set; }
    }
}
