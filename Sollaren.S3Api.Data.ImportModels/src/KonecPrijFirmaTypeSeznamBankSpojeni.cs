using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("KonecPrijFirmaTypeSeznamBankSpojeni", Namespace = "", AnonymousType = true)]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class KonecPrijFirmaTypeSeznamBankSpojeni
{
    [XmlIgnore]
    private BankSpojeniType[] _bankSpojeni;

    public KonecPrijFirmaTypeSeznamBankSpojeni()
    {
        _bankSpojeni = [];
    }

    [XmlElement("BankSpojeni")]
    public BankSpojeniType[] BankSpojeni
    {
        get => _bankSpojeni;
        set => _bankSpojeni = value;
    }

    [XmlIgnore]
    public bool BankSpojeniSpecified => BankSpojeni is { Length: not 0 };
}
