using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamZasoba", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamZasoba : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamZasobaZasoba[] zasobaField;
        
        public MoneyDataSeznamZasoba() {
            this.zasobaField = Array.Empty<MoneyDataSeznamZasobaZasoba>();
        }

        [XmlElement("Zasoba")]
        public MoneyDataSeznamZasobaZasoba[] Zasoba {
            get {
                return this.zasobaField;
            }
            set {
                this.zasobaField = value;
            }
        }
        
        [XmlIgnore]
        public bool ZasobaSpecified {
            get {
                return this.zasobaField != null && this.zasobaField.Length != 0;
            }
        }
    }
}
