using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

/// <remarks/>
[Serializable]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FakturaTypeDeleteImport", Namespace="")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
[DesignerCategory("code")]
public class FakturaTypeDeleteImport {
    
    private bool valueField;
    
    private string idField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public bool Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}
