using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamFaktVyd", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamFaktVyd : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamFaktVydFaktVyd[] faktVydField;
        
        public MoneyDataSeznamFaktVyd() {
            this.faktVydField = Array.Empty<MoneyDataSeznamFaktVydFaktVyd>();
        }

        [XmlElement("FaktVyd")]
        public MoneyDataSeznamFaktVydFaktVyd[] FaktVyd {
            get {
                return this.faktVydField;
            }
            set {
                this.faktVydField = value;
            }
        }
        
        [XmlIgnore]
        public bool FaktVydSpecified {
            get {
                return this.faktVydField != null && this.faktVydField.Length != 0;
            }
        }
    }
}
