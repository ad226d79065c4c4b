namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="KmKartaTypeSeznamParametruKarty", Namespace="")]
public class KmKartaTypeSeznamParametruKarty {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private ParametrKartaType[] parametrKartyField;
    
    [System.Xml.Serialization.XmlElementAttribute("ParametrKarty", typeof(ParametrKartaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public ParametrKartaType[] ParametrKarty {
        get {
            return this.parametrKartyField;
        }
        set {
            this.parametrKartyField = value;
        }
    }
    
    public KmKartaTypeSeznamParametruKarty() {
        this.parametrKartyField = System.Array.Empty<ParametrKartaType>();
    }
}
