using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamPoptVyd", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamPoptVyd : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamPoptVydPoptVyd[] poptVydField;
        
        public MoneyDataSeznamPoptVyd() {
            this.poptVydField = Array.Empty<MoneyDataSeznamPoptVydPoptVyd>();
        }

        [XmlElement("PoptVyd")]
        public MoneyDataSeznamPoptVydPoptVyd[] PoptVyd {
            get {
                return this.poptVydField;
            }
            set {
                this.poptVydField = value;
            }
        }
        
        [XmlIgnore]
        public bool PoptVydSpecified {
            get {
                return this.poptVydField != null && this.poptVydField.Length != 0;
            }
        }
    }
}
