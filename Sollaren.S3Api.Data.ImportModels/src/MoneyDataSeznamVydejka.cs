using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamVydejka", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamVydejka : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamVydejkaVydejka[] vydejkaField;
        
        public MoneyDataSeznamVydejka() {
            this.vydejkaField = Array.Empty<MoneyDataSeznamVydejkaVydejka>();
        }

        [XmlElement("Vydejka")]
        public MoneyDataSeznamVydejkaVydejka[] Vydejka {
            get {
                return this.vydejkaField;
            }
            set {
                this.vydejkaField = value;
            }
        }
        
        [XmlIgnore]
        public bool VydejkaSpecified {
            get {
                return this.vydejkaField != null && this.vydejkaField.Length != 0;
            }
        }
    }
}
