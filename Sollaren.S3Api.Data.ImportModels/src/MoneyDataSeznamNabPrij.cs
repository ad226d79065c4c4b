using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamNabPrij", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamNabPrij : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamNabPrijNabPrij[] nabPrijField;
        
        public MoneyDataSeznamNabPrij() {
            this.nabPrijField = Array.Empty<MoneyDataSeznamNabPrijNabPrij>();
        }

        [XmlElement("NabPrij")]
        public MoneyDataSeznamNabPrijNabPrij[] NabPrij {
            get {
                return this.nabPrijField;
            }
            set {
                this.nabPrijField = value;
            }
        }
        
        [XmlIgnore]
        public bool NabPrijSpecified {
            get {
                return this.nabPrijField != null && this.nabPrijField.Length != 0;
            }
        }
    }
}
