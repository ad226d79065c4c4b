namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ucOsnovaType", Namespace="")]
    public class UcOsnovaType {
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteImport")]
        public UcOsnovaTypeDeleteImport DeleteImport {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Ucet")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Ucet {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public string Nazev {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("1")]
        public bool Typ {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Saldo")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("1")]
        public bool Saldo {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Radek")]
        public decimal Radek {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadekSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcPrev")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        public string UcPrev {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Pozn")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        public string Pozn {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("RadekZkr")]
        public decimal RadekZkr {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadekZkrSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("DruhUctu")]
        public UcOsnovaDruhUctuType DruhUctu {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhUctuSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcetTyp")]
        public UcOsnovaUcetTypType UcetTyp {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UcetTypSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("UcetPodTyp")]
        public UcOsnovaUcetPodTypType UcetPodTyp {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UcetPodTypSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Vnitro")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("1")]
        public bool Vnitro {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VnitroSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Technicky")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("1")]
        public bool Technicky {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TechnickySpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Opravky")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("1")]
        public bool Opravky {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpravkySpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("DruhCin")]
        public UcOsnovaDruhCinType DruhCin {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhCinSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("PrevodKZ")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("1")]
        public bool PrevodKz {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrevodKzSpecified {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Jazyk_1")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        public string Jazyk1 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev_1")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public string Nazev1 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Jazyk_2")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        public string Jazyk2 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev_2")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public string Nazev2 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Jazyk_3")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        public string Jazyk3 {get; set;}
        
        [System.Xml.Serialization.XmlElementAttribute("Nazev_3")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public string Nazev3 {get; set;}
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("UcOsnovaTypeDeleteImport", Namespace="")]
    public class UcOsnovaTypeDeleteImport {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {get; set;}
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID")]
        public string Id {get; set;}
    }
}
