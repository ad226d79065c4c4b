using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamObjVyd", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamObjVyd : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamObjVydObjVyd[] objVydField;
        
        public MoneyDataSeznamObjVyd() {
            this.objVydField = Array.Empty<MoneyDataSeznamObjVydObjVyd>();
        }

        [XmlElement("ObjVyd")]
        public MoneyDataSeznamObjVydObjVyd[] ObjVyd {
            get {
                return this.objVydField;
            }
            set {
                this.objVydField = value;
            }
        }
        
        [XmlIgnore]
        public bool ObjVydSpecified {
            get {
                return this.objVydField != null && this.objVydField.Length != 0;
            }
        }
    }
}
