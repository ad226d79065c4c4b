using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models;

/// <remarks/>
[Serializable]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FakturaTypeImport", Namespace="")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
[DesignerCategory("code")]
public class FakturaTypeImport : MessageType {
    
    private MsgFirmaType dodOdbField;
    
    private MsgFirmaType konecPrijField;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MsgFaktPolozType[] polozkaField;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private MessageType[] uhradaField;
    
    private bool exportedField;
    
    public FakturaTypeImport() {
        this.polozkaField = [];
        this.uhradaField = [];
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DodOdb")]
    public MsgFirmaType DodOdb {
        get {
            return this.dodOdbField;
        }
        set {
            this.dodOdbField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("KonecPrij")]
    public MsgFirmaType KonecPrij {
        get {
            return this.konecPrijField;
        }
        set {
            this.konecPrijField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Polozka")]
    public MsgFaktPolozType[] Polozka {
        get {
            return this.polozkaField;
        }
        set {
            this.polozkaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PolozkaSpecified => this.Polozka is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Uhrada")]
    public MessageType[] Uhrada {
        get {
            return this.uhradaField;
        }
        set {
            this.uhradaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UhradaSpecified => this.Uhrada is { Length: not 0 };

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("Exported")]
    public bool Exported {
        get {
            return this.exportedField;
        }
        set {
            this.exportedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExportedSpecified {
        get;
        set;
    }
}
