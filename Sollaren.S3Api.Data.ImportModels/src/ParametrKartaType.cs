namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="parametrKartaType", Namespace="")]
public class ParametrKartaType {
    
    [System.Xml.Serialization.XmlElementAttribute("Parametr", typeof(ParametrType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    public ParametrType Parametr { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("Poradi", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public decimal Poradi { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PoradiSpecified { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Value", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string Value { get; set; }
}
