using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamObjPrij", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamObjPrij : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamObjPrijObjPrij[] objPrijField;
        
        public MoneyDataSeznamObjPrij() {
            this.objPrijField = Array.Empty<MoneyDataSeznamObjPrijObjPrij>();
        }

        [XmlElement("ObjPrij")]
        public MoneyDataSeznamObjPrijObjPrij[] ObjPrij {
            get {
                return this.objPrijField;
            }
            set {
                this.objPrijField = value;
            }
        }
        
        [XmlIgnore]
        public bool ObjPrijSpecified {
            get {
                return this.objPrijField != null && this.objPrijField.Length != 0;
            }
        }
    }
}
