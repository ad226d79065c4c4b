using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamSkladu", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamSkladu : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamSkladuSklad[] skladField;
        
        public MoneyDataSeznamSkladu() {
            this.skladField = Array.Empty<MoneyDataSeznamSkladuSklad>();
        }

        [XmlElement("Sklad")]
        public MoneyDataSeznamSkladuSklad[] Sklad {
            get {
                return this.skladField;
            }
            set {
                this.skladField = value;
            }
        }
        
        [XmlIgnore]
        public bool SkladSpecified {
            get {
                return this.skladField != null && this.skladField.Length != 0;
            }
        }
    }
}
