using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, TypeName = "PokDoklTypeValuty", Namespace = "")]
    public class PokDoklTypeValuty
    {
        /// <remarks/>
        [RequiredAttribute()]
        [XmlElementAttribute("Mena")]
        public MenaType Mena { get; set; }

        /// <remarks/>
        [RequiredAttribute()]
        [XmlElementAttribute("SouhrnDPH")]
        public SouhrnDphType SouhrnDph { get; set; }

        /// <remarks/>
        [RequiredAttribute()]
        [XmlElementAttribute("Celkem")]
        public decimal Celkem { get; set; }
    }
}
