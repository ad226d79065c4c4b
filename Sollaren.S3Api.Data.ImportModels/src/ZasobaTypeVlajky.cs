namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="ZasobaTypeVlajky", Namespace="")]
public class ZasobaTypeVlajky {
    
    [System.Xml.Serialization.XmlElementAttribute("Global")]
    public VlajkaType Global { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("User")]
    public VlajkaType User { get; set; }
}
