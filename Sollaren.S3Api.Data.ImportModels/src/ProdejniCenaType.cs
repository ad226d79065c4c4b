namespace Sollaren.S3Api.Data.ImportModels.Models;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ZasobaTypePc))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="prodejniCenaType", Namespace="")]
public class ProdejniCenaType {
}
