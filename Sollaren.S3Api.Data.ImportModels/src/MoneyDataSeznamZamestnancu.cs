using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamZamestnancu", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamZamestnancu : SeznamType {
        [XmlIgnore]
        private ZamestnanecType[] zamestnanecField;
        
        public MoneyDataSeznamZamestnancu() {
            this.zamestnanecField = Array.Empty<ZamestnanecType>();
        }

        [XmlElement("Zamestnanec")]
        public ZamestnanecType[] Zamestnanec {
            get {
                return this.zamestnanecField;
            }
            set {
                this.zamestnanecField = value;
            }
        }
        
        [XmlIgnore]
        public bool ZamestnanecSpecified {
            get {
                return this.zamestnanecField != null && this.zamestnanecField.Length != 0;
            }
        }
    }
}
