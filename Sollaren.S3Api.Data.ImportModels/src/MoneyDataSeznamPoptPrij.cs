using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamPoptPrij", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamPoptPrij : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamPoptPrijPoptPrij[] poptPrijField;
        
        public MoneyDataSeznamPoptPrij() {
            this.poptPrijField = Array.Empty<MoneyDataSeznamPoptPrijPoptPrij>();
        }

        [XmlElement("PoptPrij")]
        public MoneyDataSeznamPoptPrijPoptPrij[] PoptPrij {
            get {
                return this.poptPrijField;
            }
            set {
                this.poptPrijField = value;
            }
        }
        
        [XmlIgnore]
        public bool PoptPrijSpecified {
            get {
                return this.poptPrijField != null && this.poptPrijField.Length != 0;
            }
        }
    }
}
