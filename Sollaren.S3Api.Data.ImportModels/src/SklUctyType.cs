namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="sklUctyType", Namespace="")]
public class SklUctyType {
    
    [System.Xml.Serialization.XmlElementAttribute("UcetMat", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
    public string UcetMat { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcetZbozi", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
    public string UcetZbozi { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcetVyroba", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
    public string UcetVyroba { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("UcetOst", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
    public string UcetOst { get; set; }
}
