using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamDlVyd", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamDlVyd : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamDlVydDlVyd[] dlVydField;
        
        public MoneyDataSeznamDlVyd() {
            this.dlVydField = Array.Empty<MoneyDataSeznamDlVydDlVyd>();
        }

        [XmlElement("DLVyd")]
        public MoneyDataSeznamDlVydDlVyd[] DlVyd {
            get {
                return this.dlVydField;
            }
            set {
                this.dlVydField = value;
            }
        }
        
        [XmlIgnore]
        public bool DlVydSpecified {
            get {
                return this.dlVydField != null && this.dlVydField.Length != 0;
            }
        }
    }
}
