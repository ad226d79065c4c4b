using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("KonecPrijFirmaTypeEshop", Namespace = "", AnonymousType = true)]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class KonecPrijFirmaTypeEshop
{
    [Required]
    [XmlElement("IN_Export")]
    public byte InExport { get; set; }

    [XmlElement("IN_Changed")]
    public bool InChanged { get; set; }

    [XmlIgnore]
    public bool InChangedSpecified { get; set; }

    [XmlElement("IN_Id")]
    public long InId { get; set; }

    [XmlIgnore]
    public bool InIdSpecified { get; set; }

    [MaxLength(25)]
    [XmlElement("IN_Jmeno")]
    public string InJmeno { get; set; }

    [MaxLength(10)]
    [XmlElement("IN_Heslo")]
    public string InHeslo { get; set; }

    [XmlElement("IN_Dealer")]
    public bool InDealer { get; set; }

    [XmlIgnore]
    public bool InDealerSpecified { get; set; }

    [MaxLength(1)]
    [XmlElement("IN_DSkup")]
    public string InDSkup { get; set; }

    [XmlElement("IN_IndSlev")]
    public string InIndSlev { get; set; }

    [XmlElement("IN_Soukrom")]
    public bool InSoukrom { get; set; }

    [XmlIgnore]
    public bool InSoukromSpecified { get; set; }

    [XmlElement("IN_DSkupZkratka")]
    public string InDSkupZkratka { get; set; }
}
