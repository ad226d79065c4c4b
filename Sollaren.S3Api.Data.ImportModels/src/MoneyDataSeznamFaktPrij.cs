using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamFaktPrij", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamFaktPrij : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamFaktPrijFaktPrij[] faktPrijField;
        
        public MoneyDataSeznamFaktPrij() {
            this.faktPrijField = Array.Empty<MoneyDataSeznamFaktPrijFaktPrij>();
        }

        [XmlElement("FaktPrij")]
        public MoneyDataSeznamFaktPrijFaktPrij[] FaktPrij {
            get {
                return this.faktPrijField;
            }
            set {
                this.faktPrijField = value;
            }
        }
        
        [XmlIgnore]
        public bool FaktPrijSpecified {
            get {
                return this.faktPrijField != null && this.faktPrijField.Length != 0;
            }
        }
    }
}
