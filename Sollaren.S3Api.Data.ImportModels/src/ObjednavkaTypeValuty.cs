using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [XmlType("ObjednavkaTypeValuty", Namespace = "", AnonymousType = true)]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ObjednavkaTypeValuty
    {
        [XmlElement("Mena")]
        [Required]
        public MenaType Mena { get; set; }

        [XmlElement("SouhrnDPH")]
        [Required]
        public SouhrnDphType SouhrnDph { get; set; }

        [XmlElement("Celkem")]
        [Required]
        public decimal Celkem { get; set; }
    }
}
