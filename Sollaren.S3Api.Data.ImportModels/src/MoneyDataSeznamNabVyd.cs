using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamNabVyd", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamNabVyd : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamNabVydNabVyd[] nabVydField;
        
        public MoneyDataSeznamNabVyd() {
            this.nabVydField = Array.Empty<MoneyDataSeznamNabVydNabVyd>();
        }

        [XmlElement("NabVyd")]
        public MoneyDataSeznamNabVydNabVyd[] NabVyd {
            get {
                return this.nabVydField;
            }
            set {
                this.nabVydField = value;
            }
        }
        
        [XmlIgnore]
        public bool NabVydSpecified {
            get {
                return this.nabVydField != null && this.nabVydField.Length != 0;
            }
        }
    }
}
