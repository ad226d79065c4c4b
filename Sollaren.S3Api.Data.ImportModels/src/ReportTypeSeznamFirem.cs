namespace Sollaren.S3Api.Data.ImportModels.Models;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamFirem", AnonymousType=true, Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReportTypeSeznamFirem
{
    [System.Xml.Serialization.XmlElementAttribute("Firma")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public MsgFirmaType[] Firma
    {
        get => this._firma;
        set => this._firma = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgFirmaType[] _firma;

    public ReportTypeSeznamFirem()
    {
        this._firma = [];
    }
}
