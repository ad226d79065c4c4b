namespace Sollaren.S3Api.Data.ImportModels.Models;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamKmKarta", AnonymousType=true, Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReportTypeSeznamKmKarta
{
    [System.Xml.Serialization.XmlElementAttribute("KmKarta")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public MsgKmKartaType[] KmKarta
    {
        get => this._kmKarta;
        set => this._kmKarta = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgKmKartaType[] _kmKarta;

    public ReportTypeSeznamKmKarta()
    {
        this._kmKarta = [];
    }
}
