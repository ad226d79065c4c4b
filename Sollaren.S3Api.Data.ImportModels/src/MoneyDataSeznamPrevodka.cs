using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamPrevodka", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamPrevodka : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamPrevodkaPrevodka[] prevodkaField;
        
        public MoneyDataSeznamPrevodka() {
            this.prevodkaField = Array.Empty<MoneyDataSeznamPrevodkaPrevodka>();
        }

        [XmlElement("Prevodka")]
        public MoneyDataSeznamPrevodkaPrevodka[] Prevodka {
            get {
                return this.prevodkaField;
            }
            set {
                this.prevodkaField = value;
            }
        }
        
        [XmlIgnore]
        public bool PrevodkaSpecified {
            get {
                return this.prevodkaField != null && this.prevodkaField.Length != 0;
            }
        }
    }
}
