namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zauctovaniDPHType", Namespace="")]
    public class ZauctovaniDphType {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZauctovaniDphTypeSeznamObdobiDphObdobiDph[] _seznamObdobiDph;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public ZauctovaniDphTypeDeleteImport DeleteImport {get; set;}
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("SDUcMD")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string SdUcMd {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("SDUcD")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string SdUcD {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("ZDUcMD")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string ZdUcMd {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("ZDUcD")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string ZdUcD {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        public object Pozn {get; set;}
        
        [System.Xml.Serialization.XmlArrayAttribute("SeznamObdobiDPH")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ObdobiDPH")]
        public ZauctovaniDphTypeSeznamObdobiDphObdobiDph[] SeznamObdobiDph {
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
        
        public ZauctovaniDphType() {
            this._seznamObdobiDph = System.Array.Empty<ZauctovaniDphTypeSeznamObdobiDphObdobiDph>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ZauctovaniDphTypeDeleteImport", Namespace="")]
    public class ZauctovaniDphTypeDeleteImport {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {get; set;}
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id {get; set;}
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ZauctovaniDphTypeSeznamObdobiDph", Namespace="", AnonymousType=true)]
    public class ZauctovaniDphTypeSeznamObdobiDph {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZauctovaniDphTypeSeznamObdobiDphObdobiDph[] _obdobiDph;
        
        [System.Xml.Serialization.XmlElementAttribute("ObdobiDPH")]
        public ZauctovaniDphTypeSeznamObdobiDphObdobiDph[] ObdobiDph {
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
        
        public ZauctovaniDphTypeSeznamObdobiDph() {
            this._obdobiDph = System.Array.Empty<ZauctovaniDphTypeSeznamObdobiDphObdobiDph>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ZauctovaniDphTypeSeznamObdobiDphObdobiDph", Namespace="", AnonymousType=true)]
    public class ZauctovaniDphTypeSeznamObdobiDphObdobiDph {
        
        [System.Xml.Serialization.XmlElementAttribute("DatumOd", DataType="date")]
        public System.DateTime DatumOd {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumOdSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcMD_1")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcMd1 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcD_1")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcD1 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcMD_2")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcMd2 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcD_2")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcD2 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcMD_3")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcMd3 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcD_3")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcD3 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcMD_4")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcMd4 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcD_4")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcD4 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcMD_5")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcMd5 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcD_5")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcD5 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcMD_6")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcMd6 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcD_6")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcD6 {get; set;}
    }
}
