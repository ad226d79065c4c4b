using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamKmKarta", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamKmKarta : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamKmKartaKmKarta[] kmKartaField;
        
        public MoneyDataSeznamKmKarta() {
            this.kmKartaField = Array.Empty<MoneyDataSeznamKmKartaKmKarta>();
        }

        [XmlElement("KmKarta")]
        public MoneyDataSeznamKmKartaKmKarta[] KmKarta {
            get {
                return this.kmKartaField;
            }
            set {
                this.kmKartaField = value;
            }
        }
        
        [XmlIgnore]
        public bool KmKartaSpecified {
            get {
                return this.kmKartaField != null && this.kmKartaField.Length != 0;
            }
        }
    }
}
