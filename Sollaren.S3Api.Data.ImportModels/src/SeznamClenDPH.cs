namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("clenDPHType", Namespace="")]
    [System.Xml.Serialization.XmlInclude(typeof(MoneyDataSeznamClenDphClenDph))]
    public class ClenDphType {
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public ClenDphTypeDeleteImport DeleteImport {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Zkrat")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Zkrat {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("DatumOd", DataType="date")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public System.DateTime DatumOd {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public string Popis {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        public ClenDphTypeTyp Typ {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("Kolonka")]
        public ClenDphTypeKolonka Kolonka {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KolonkaSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("KodPlneni")]
        public string KodPlneni {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("BezOdpoctu")]
        public bool BezOdpoctu {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BezOdpoctuSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("NoKoef")]
        public bool NoKoef {get; set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoKoefSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Majetek")]
        public string Majetek {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("KV1")]
        public string Kv1 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("KV2")]
        public string Kv2 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("KVLimit")]
        public decimal KvLimit {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KvLimitSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("KVRezim")]
        public sbyte KvRezim {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KvRezimSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("KVPomer")]
        public bool KvPomer {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KvPomerSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("KVInsolv")]
        public sbyte KvInsolv {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KvInsolvSpecified {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("MOSS")]
        public sbyte Moss {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MossSpecified {get; set;}

        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        public string Pozn {get; set;}
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ClenDphTypeDeleteImport", Namespace="")]
    public class ClenDphTypeDeleteImport {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {get; set;}
    }
}
