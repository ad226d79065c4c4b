using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

/// <remarks/>
[Serializable]
[System.Xml.Serialization.XmlTypeAttribute("SklDoklTypeSeznamVazeb", Namespace="", AnonymousType=true)]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
[DesignerCategory("code")]
public class SklDoklTypeSeznamVazeb {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private VazbaType[] vazbaField;
    
    public SklDoklTypeSeznamVazeb() {
        vazbaField = [];
    }
    
    /// <remarks/>
    [Required]
    [System.Xml.Serialization.XmlElementAttribute("Vazba")]
    public VazbaType[] Vazba {
        get {
            return vazbaField;
        }
        set {
            vazbaField = value;
        }
    }
}
