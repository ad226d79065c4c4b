using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamFirem", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamFirem : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamFiremFirma[] firmaField;
        
        public MoneyDataSeznamFirem() {
            this.firmaField = Array.Empty<MoneyDataSeznamFiremFirma>();
        }

        [XmlElement("Firma")]
        public MoneyDataSeznamFiremFirma[] Firma {
            get {
                return this.firmaField;
            }
            set {
                this.firmaField = value;
            }
        }
        
        [XmlIgnore]
        public bool FirmaSpecified {
            get {
                return this.firmaField != null && this.firmaField.Length != 0;
            }
        }
    }
}
