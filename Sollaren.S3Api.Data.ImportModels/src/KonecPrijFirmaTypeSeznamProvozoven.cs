using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType("KonecPrijFirmaTypeSeznamProvozoven", Namespace = "", AnonymousType = true)]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
public class KonecPrijFirmaTypeSeznamProvozoven
{
    [XmlIgnore]
    private ProvozovnaType[] _provozovna;

    public KonecPrijFirmaTypeSeznamProvozoven()
    {
        _provozovna = [];
    }

    [XmlElement("Provozovna")]
    public ProvozovnaType[] Provozovna
    {
        get => _provozovna;
        set => _provozovna = value;
    }

    [XmlIgnore]
    public bool ProvozovnaSpecified => Provozovna is { Length: not 0 };
}
