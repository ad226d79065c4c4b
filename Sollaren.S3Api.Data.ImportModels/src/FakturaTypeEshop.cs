using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

/// <remarks/>
[Serializable]
[System.Xml.Serialization.XmlTypeAttribute("FakturaTypeEshop", Namespace="", AnonymousType=true)]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
[DesignerCategory("code")]
public class FakturaTypeEshop {
    
    private byte iN_ExportField;
    
    private bool iN_ChangedField;

    private long iN_FakCisField;

    private bool iN_ReqStorField;

    private bool iN_YesStorField;

    private string iN_ShopIDField;

    private string iN_PoznamkField;

    /// <remarks/>
    [Required]
    [System.Xml.Serialization.XmlElementAttribute("IN_Export")]
    public byte InExport {
        get {
            return this.iN_ExportField;
        }
        set {
            this.iN_ExportField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_Changed")]
    public bool InChanged {
        get {
            return this.iN_ChangedField;
        }
        set {
            this.iN_ChangedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InChangedSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_FakCis")]
    public long InFakCis {
        get {
            return this.iN_FakCisField;
        }
        set {
            this.iN_FakCisField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InFakCisSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_ReqStor")]
    public bool InReqStor {
        get {
            return this.iN_ReqStorField;
        }
        set {
            this.iN_ReqStorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InReqStorSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_YesStor")]
    public bool InYesStor {
        get {
            return this.iN_YesStorField;
        }
        set {
            this.iN_YesStorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InYesStorSpecified {
        get;
        set;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IN_ShopID")]
    public string InShopId {
        get {
            return this.iN_ShopIDField;
        }
        set {
            this.iN_ShopIDField = value;
        }
    }
    
    /// <remarks/>
    [MaxLength(100)]
    [System.Xml.Serialization.XmlElementAttribute("IN_Poznamk")]
    public string InPoznamk {
        get {
            return this.iN_PoznamkField;
        }
        set {
            this.iN_PoznamkField = value;
        }
    }
}
