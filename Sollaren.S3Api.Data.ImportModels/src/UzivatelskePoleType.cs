namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("uzivatelskePoleType", Namespace="")]
    public class UzivatelskePoleType {
        
        private System.Xml.XmlElement[] _any;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._any;
            }
            set {
                this._any = value;
            }
        }
        
        public UzivatelskePoleType() {
            this._any = new System.Xml.XmlElement[0];
        }
    }
}
