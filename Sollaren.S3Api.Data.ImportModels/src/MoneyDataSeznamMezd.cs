using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamMezd", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamMezd : SeznamType {
        [XmlIgnore]
        private MzdaType[] mzdaField;
        
        public MoneyDataSeznamMezd() {
            this.mzdaField = Array.Empty<MzdaType>();
        }

        [XmlElement("Mzda")]
        public MzdaType[] Mzda {
            get {
                return this.mzdaField;
            }
            set {
                this.mzdaField = value;
            }
        }
        
        [XmlIgnore]
        public bool MzdaSpecified {
            get {
                return this.mzdaField != null && this.mzdaField.Length != 0;
            }
        }
    }
}
