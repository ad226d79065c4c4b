using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamNovychZamestnancu", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamNovychZamestnancu : SeznamType {
        [XmlIgnore]
        private ZamestnanecNovyType[] zamestnanecField;
        
        public MoneyDataSeznamNovychZamestnancu() {
            this.zamestnanecField = Array.Empty<ZamestnanecNovyType>();
        }

        [XmlElement("Zamestnanec")]
        public ZamestnanecNovyType[] Zamestnanec {
            get {
                return this.zamestnanecField;
            }
            set {
                this.zamestnanecField = value;
            }
        }
        
        [XmlIgnore]
        public bool ZamestnanecSpecified {
            get {
                return this.zamestnanecField != null && this.zamestnanecField.Length != 0;
            }
        }
    }
}
