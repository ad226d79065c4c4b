using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamIntDokl", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamIntDokl : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamIntDoklIntDokl[] intDoklField;
        
        public MoneyDataSeznamIntDokl() {
            this.intDoklField = Array.Empty<MoneyDataSeznamIntDoklIntDokl>();
        }

        [XmlElement("IntDokl")]
        public MoneyDataSeznamIntDoklIntDokl[] IntDokl {
            get {
                return this.intDoklField;
            }
            set {
                this.intDoklField = value;
            }
        }
        
        [XmlIgnore]
        public bool IntDoklSpecified {
            get {
                return this.intDoklField != null && this.intDoklField.Length != 0;
            }
        }
    }
}
