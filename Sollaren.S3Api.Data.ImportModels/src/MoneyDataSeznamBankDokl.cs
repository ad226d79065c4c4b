using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamBankDokl", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamBankDokl : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamBankDoklBankDokl[] bankDoklField;
        
        public MoneyDataSeznamBankDokl() {
            this.bankDoklField = Array.Empty<MoneyDataSeznamBankDoklBankDokl>();
        }

        [XmlElement("BankDokl")]
        public MoneyDataSeznamBankDoklBankDokl[] BankDokl {
            get {
                return this.bankDoklField;
            }
            set {
                this.bankDoklField = value;
            }
        }
        
        [XmlIgnore]
        public bool BankDoklSpecified {
            get {
                return this.bankDoklField != null && this.bankDoklField.Length != 0;
            }
        }
    }
}
