using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamVyrobka", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamVyrobka : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamVyrobkaVyrobka[] vyrobkaField;
        
        public MoneyDataSeznamVyrobka() {
            this.vyrobkaField = Array.Empty<MoneyDataSeznamVyrobkaVyrobka>();
        }

        [XmlElement("Vyrobka")]
        public MoneyDataSeznamVyrobkaVyrobka[] Vyrobka {
            get {
                return this.vyrobkaField;
            }
            set {
                this.vyrobkaField = value;
            }
        }
        
        [XmlIgnore]
        public bool VyrobkaSpecified {
            get {
                return this.vyrobkaField != null && this.vyrobkaField.Length != 0;
            }
        }
    }
}
