using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

/// <remarks/>
[Serializable]
[System.Xml.Serialization.XmlTypeAttribute("SklDoklTypeDokumenty", Namespace="", AnonymousType=true)]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
[DesignerCategory("code")]
public class SklDoklTypeDokumenty {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private SklDoklTypeDokumentyDokument[] dokumentField;
    
    public SklDoklTypeDokumenty() {
        dokumentField = [];
    }
    
    /// <remarks/>
    [Required]
    [System.Xml.Serialization.XmlElementAttribute("Dokument")]
    public SklDoklTypeDokumentyDokument[] Dokument {
        get {
            return dokumentField;
        }
        set {
            dokumentField = value;
        }
    }
}
