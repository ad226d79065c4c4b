namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zauctovaniDPH_DEType", Namespace="")]
    public class ZauctovaniDphDeType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZauctovaniDphDeTypeSeznamObdobiDphObdobiDph[] _seznamObdobiDph;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public ZauctovaniDphDeTypeDeleteImport DeleteImport {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Zkrat {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        public PredkontaceDeTypType Typ {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Popis {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PohDSS")]
        public string PohDss {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PohDZS")]
        public string PohDzs {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn {get; set;}
        
        [System.Xml.Serialization.XmlArrayAttribute("SeznamObdobiDPH")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ObdobiDPH")]
        public ZauctovaniDphDeTypeSeznamObdobiDphObdobiDph[] SeznamObdobiDph {
            get {
                return this._seznamObdobiDph;
            }
            set {
                this._seznamObdobiDph = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamObdobiDphSpecified {get {
                return this.SeznamObdobiDph != null && this.SeznamObdobiDph.Length > 0;
            }}
        
        public ZauctovaniDphDeType() {
            this._seznamObdobiDph = System.Array.Empty<ZauctovaniDphDeTypeSeznamObdobiDphObdobiDph>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ZauctovaniDphDeTypeDeleteImport", Namespace="")]
    public class ZauctovaniDphDeTypeDeleteImport {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {get; set;}
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id {get; set;}
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ZauctovaniDphDeTypeSeznamObdobiDph", Namespace="", AnonymousType=true)]
    public class ZauctovaniDphDeTypeSeznamObdobiDph {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZauctovaniDphDeTypeSeznamObdobiDphObdobiDph[] _obdobiDph;
        
        [System.Xml.Serialization.XmlElementAttribute("ObdobiDPH")]
        public ZauctovaniDphDeTypeSeznamObdobiDphObdobiDph[] ObdobiDph {
            get {
                return this._obdobiDph;
            }
            set {
                this._obdobiDph = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObdobiDphSpecified {get {
                return this.ObdobiDph != null && this.ObdobiDph.Length > 0;
            }}
        
        public ZauctovaniDphDeTypeSeznamObdobiDph() {
            this._obdobiDph = System.Array.Empty<ZauctovaniDphDeTypeSeznamObdobiDphObdobiDph>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ZauctovaniDphDeTypeSeznamObdobiDphObdobiDph", Namespace="", AnonymousType=true)]
    public class ZauctovaniDphDeTypeSeznamObdobiDphObdobiDph {
        
        [System.Xml.Serialization.XmlElementAttribute("DatumOd", DataType="date")]
        public System.DateTime DatumOd {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumOdSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PohD_1")]
        public string PohD1 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PohD_2")]
        public string PohD2 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PohD_3")]
        public string PohD3 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PohD_4")]
        public string PohD4 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PohD_5")]
        public string PohD5 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PohD_6")]
        public string PohD6 {get; set;}
    }
}
