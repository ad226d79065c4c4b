namespace Sollaren.S3Api.Data.ImportModels.Models;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("ReportTypeSeznamZasoba", AnonymousType=true, Namespace="")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReportTypeSeznamZasoba
{
    [System.Xml.Serialization.XmlElementAttribute("Zasoba")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public MsgZasobaType[] Zasoba
    {
        get => this._zasoba;
        set => this._zasoba = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgZasobaType[] _zasoba;

    public ReportTypeSeznamZasoba()
    {
        this._zasoba = [];
    }
}
