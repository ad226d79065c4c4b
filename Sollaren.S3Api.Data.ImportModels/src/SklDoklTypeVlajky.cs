using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{

    /// <remarks/>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("SklDoklTypeVlajky", Namespace="", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [DesignerCategory("code")]
    public class SklDoklTypeVlajky {
        
        private VlajkaType globalField;
        
        private VlajkaType userField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Global")]
        public VlajkaType Global {
            get {
                return this.globalField;
            }
            set {
                this.globalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("User")]
        public VlajkaType User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
}
