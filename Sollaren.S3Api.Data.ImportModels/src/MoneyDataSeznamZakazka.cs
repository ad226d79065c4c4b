using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamZakazka", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamZakazka : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamZakazkaZakazka[] zakazkaField;
        
        public MoneyDataSeznamZakazka() {
            this.zakazkaField = Array.Empty<MoneyDataSeznamZakazkaZakazka>();
        }

        [XmlElement("Zakazka")]
        public MoneyDataSeznamZakazkaZakazka[] Zakazka {
            get {
                return this.zakazkaField;
            }
            set {
                this.zakazkaField = value;
            }
        }
        
        [XmlIgnore]
        public bool ZakazkaSpecified {
            get {
                return this.zakazkaField != null && this.zakazkaField.Length != 0;
            }
        }
    }
}
