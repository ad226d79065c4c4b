namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("vazbaType", Namespace="")]
    public class VazbaType {
        
        [System.Xml.Serialization.XmlElementAttribute("Typ")]
        public object Typ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PodTyp")]
        public object PodTyp {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Doklad")]
        public VazbaTypeDoklad Doklad {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("VazbaTypeDoklad", Namespace="", AnonymousType=true)]
    public class VazbaTypeDoklad {
        
        [System.Xml.Serialization.XmlElementAttribute("Druh")]
        public object Druh {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Cislo")]
        public object Cislo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GUID")]
        public object Guid {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrijatDokl")]
        public object PrijatDokl {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VarSymbol")]
        public object VarSymbol {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Vystaveno")]
        public object Vystaveno {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DatUcPr")]
        public object DatUcPr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Rok")]
        public object Rok {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PlnenoDPH")]
        public object PlnenoDph {
            get;
            set;
        }
    }
}
