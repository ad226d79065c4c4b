using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamCenHladin", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamCenHladin : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamCenHladinCenovaHladina[] cenovaHladinaField;
        
        public MoneyDataSeznamCenHladin() {
            this.cenovaHladinaField = Array.Empty<MoneyDataSeznamCenHladinCenovaHladina>();
        }

        [XmlElement("CenovaHladina")]
        public MoneyDataSeznamCenHladinCenovaHladina[] CenovaHladina {
            get {
                return this.cenovaHladinaField;
            }
            set {
                this.cenovaHladinaField = value;
            }
        }
        
        [XmlIgnore]
        public bool CenovaHladinaSpecified {
            get {
                return this.cenovaHladinaField != null && this.cenovaHladinaField.Length != 0;
            }
        }
    }
}
