namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("souhrnDPHType", Namespace="")]
    public class SouhrnDphType {
        
        private SouhrnDphTypeSeznamDalsiSazbyDalsiSazba[] _seznamDalsiSazby;
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad0")]
        public decimal Zaklad0 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zaklad0Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad5")]
        public decimal Zaklad5 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zaklad5Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad22")]
        public decimal Zaklad22 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zaklad22Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH5")]
        public decimal Dph5 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dph5Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH22")]
        public decimal Dph22 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dph22Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SeznamDalsiSazby")]
        [System.Xml.Serialization.XmlArrayItemAttribute("DalsiSazba")]
        public SouhrnDphTypeSeznamDalsiSazbyDalsiSazba[] SeznamDalsiSazby {
            get {
                return this._seznamDalsiSazby;
            }
            set {
                this._seznamDalsiSazby = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamDalsiSazbySpecified {
            get {
                return ((this.SeznamDalsiSazby != null) 
                            && (this.SeznamDalsiSazby.Length != 0));
            }
        }
        
        public SouhrnDphType() {
            this._seznamDalsiSazby = new SouhrnDphTypeSeznamDalsiSazbyDalsiSazba[0];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SouhrnDphTypeSeznamDalsiSazby", Namespace="", AnonymousType=true)]
    public class SouhrnDphTypeSeznamDalsiSazby {
        
        private SouhrnDphTypeSeznamDalsiSazbyDalsiSazba[] _dalsiSazba;
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("DalsiSazba")]
        public SouhrnDphTypeSeznamDalsiSazbyDalsiSazba[] DalsiSazba {
            get {
                return this._dalsiSazba;
            }
            set {
                this._dalsiSazba = value;
            }
        }
        public SouhrnDphTypeSeznamDalsiSazby() {
            this._dalsiSazba = new SouhrnDphTypeSeznamDalsiSazbyDalsiSazba[0];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SouhrnDphTypeSeznamDalsiSazbyDalsiSazba", Namespace="", AnonymousType=true)]
    public class SouhrnDphTypeSeznamDalsiSazbyDalsiSazba {
        
        [System.Xml.Serialization.XmlElementAttribute("Popis")]
        public object Popis {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HladinaDPH")]
        public SouhrnDphTypeSeznamDalsiSazbyDalsiSazbaHladinaDph HladinaDph {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HladinaDphSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Sazba")]
        public decimal Sazba {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SazbaSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad")]
        public decimal Zaklad {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakladSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH")]
        public decimal Dph {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DphSpecified {
            get;
            set;
        }
    }
}
