using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamDlPrij", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamDlPrij : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamDlPrijDlPrij[] dlPrijField;
        
        public MoneyDataSeznamDlPrij() {
            this.dlPrijField = Array.Empty<MoneyDataSeznamDlPrijDlPrij>();
        }

        [XmlElement("DLPrij")]
        public MoneyDataSeznamDlPrijDlPrij[] DlPrij {
            get {
                return this.dlPrijField;
            }
            set {
                this.dlPrijField = value;
            }
        }
        
        [XmlIgnore]
        public bool DlPrijSpecified {
            get {
                return this.dlPrijField != null && this.dlPrijField.Length != 0;
            }
        }
    }
}
