namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("VlajkaType", Namespace="")]
    public class VlajkaType {
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("IDUser")]
        public string IdUser {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NameUser")]
        public object NameUser {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("IDFlag")]
        public string IdFlag {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Title")]
        public string Title {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Enabled")]
        public bool Enabled {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string Remark {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RFWidth")]
        public string RfWidth {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RFHeight")]
        public string RfHeight {
            get;
            set;
        }
    }
}
