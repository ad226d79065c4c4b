using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamInvDokl", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamInvDokl : SeznamType {
        [XmlIgnore]
        private InvDoklType[] invDokladField;
        
        public MoneyDataSeznamInvDokl() {
            this.invDokladField = Array.Empty<InvDoklType>();
        }

        [XmlElement("InvDoklad")]
        public InvDoklType[] InvDoklad {
            get {
                return this.invDokladField;
            }
            set {
                this.invDokladField = value;
            }
        }
        
        [XmlIgnore]
        public bool InvDokladSpecified {
            get {
                return this.invDokladField != null && this.invDokladField.Length != 0;
            }
        }
    }
}
