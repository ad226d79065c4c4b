namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="ZasobaTypeSeznamPrislusenstvi", Namespace="")]
public class ZasobaTypeSeznamPrislusenstvi {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private AlternativaPrislusenstviType[] prislusenstviField;
    
    [System.Xml.Serialization.XmlElementAttribute("Prislusenstvi", typeof(AlternativaPrislusenstviType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public AlternativaPrislusenstviType[] Prislusenstvi {
        get {
            return this.prislusenstviField;
        }
        set {
            this.prislusenstviField = value;
        }
    }
    
    public ZasobaTypeSeznamPrislusenstvi() {
        this.prislusenstviField = System.Array.Empty<AlternativaPrislusenstviType>();
    }
}
