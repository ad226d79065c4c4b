namespace Sollaren.S3Api.Data.ImportModels.Models;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamFaktPrij", AnonymousType=true, Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReportTypeSeznamFaktPrij
{
    [System.Xml.Serialization.XmlElementAttribute("FaktPrij")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public MsgFaktType[] FaktPrij
    {
        get => this._faktPrij;
        set => this._faktPrij = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgFaktType[] _faktPrij;

    public ReportTypeSeznamFaktPrij()
    {
        this._faktPrij = [];
    }
}
