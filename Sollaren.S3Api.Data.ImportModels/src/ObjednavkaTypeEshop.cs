using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    [XmlType("ObjednavkaTypeEshop", Namespace = "", AnonymousType = true)]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    public class ObjednavkaTypeEshop
    {
        [XmlElement("IN_Export")]
        [Required]
        public byte InExport { get; set; }

        [XmlElement("IN_Changed")]
        public bool InChanged { get; set; }
        [XmlIgnore]
        public bool InChangedSpecified { get; set; }

        [XmlElement("IN_ObjCis")]
        public long InObjCis { get; set; }
        [XmlIgnore]
        public bool InObjCisSpecified { get; set; }

        [XmlElement("IN_Stav")]
        public byte InStav { get; set; }
        [XmlIgnore]
        public bool InStavSpecified { get; set; }

        [XmlElement("IN_ReqStor")]
        public bool InReqStor { get; set; }
        [XmlIgnore]
        public bool InReqStorSpecified { get; set; }

        [XmlElement("IN_YesStor")]
        public bool InYesStor { get; set; }
        [XmlIgnore]
        public bool InYesStorSpecified { get; set; }

        [XmlElement("IN_ShopID")]
        public string InShopId { get; set; }

        [XmlElement("IN_Poznamk")]
        [MaxLength(100)]
        public string InPoznamk { get; set; }
    }
}
