namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="ZasobaTypeDokumenty", Namespace="")]
public class ZasobaTypeDokumenty {

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private ZasobaTypeDokumentyDokument[] dokumentField;

    [System.Xml.Serialization.XmlElementAttribute("Dokument", typeof(ZasobaTypeDokumentyDokument), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public ZasobaTypeDokumentyDokument[] Dokument {
        get {
            return this.dokumentField;
        }
        set {
            this.dokumentField = value;
        }
    }

    public ZasobaTypeDokumenty() {
        this.dokumentField = System.Array.Empty<ZasobaTypeDokumentyDokument>();
    }
}
