namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="ZasobaTypeSeznamAlternativ", Namespace="")]
public class ZasobaTypeSeznamAlternativ {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private AlternativaPrislusenstviType[] alternativaField;
    
    [System.Xml.Serialization.XmlElementAttribute("Alternativa", typeof(AlternativaPrislusenstviType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public AlternativaPrislusenstviType[] Alternativa {
        get {
            return this.alternativaField;
        }
        set {
            this.alternativaField = value;
        }
    }
    
    public ZasobaTypeSeznamAlternativ() {
        this.alternativaField = System.Array.Empty<AlternativaPrislusenstviType>();
    }
}
