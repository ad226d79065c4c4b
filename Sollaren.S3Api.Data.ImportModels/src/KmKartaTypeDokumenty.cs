namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="KmKartaTypeDokumenty", Namespace="")]
public class KmKartaTypeDokumenty {

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private KmKartaTypeDokumentyDokument[] dokumentField;

    [System.Xml.Serialization.XmlElementAttribute("Dokument", typeof(KmKartaTypeDokumentyDokument), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public KmKartaTypeDokumentyDokument[] Dokument {
        get {
            return this.dokumentField;
        }
        set {
            this.dokumentField = value;
        }
    }

    public KmKartaTypeDokumenty() {
        this.dokumentField = System.Array.Empty<KmKartaTypeDokumentyDokument>();
    }
}
