using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamPrijemka", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamPrijemka : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamPrijemkaPrijemka[] prijemkaField;
        
        public MoneyDataSeznamPrijemka() {
            this.prijemkaField = Array.Empty<MoneyDataSeznamPrijemkaPrijemka>();
        }

        [XmlElement("Prijemka")]
        public MoneyDataSeznamPrijemkaPrijemka[] Prijemka {
            get {
                return this.prijemkaField;
            }
            set {
                this.prijemkaField = value;
            }
        }
        
        [XmlIgnore]
        public bool PrijemkaSpecified {
            get {
                return this.prijemkaField != null && this.prijemkaField.Length != 0;
            }
        }
    }
}
