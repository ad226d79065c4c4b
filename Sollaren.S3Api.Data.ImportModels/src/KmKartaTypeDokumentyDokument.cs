namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="KmKartaTypeDokumentyDokument", Namespace="")]
public class KmKartaTypeDokumentyDokument {
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Slozka")]
    public string Slozka { get; set; }
}
