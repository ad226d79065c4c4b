using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamProdejka", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamProdejka : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamProdejkaProdejka[] prodejkaField;
        
        public MoneyDataSeznamProdejka() {
            this.prodejkaField = Array.Empty<MoneyDataSeznamProdejkaProdejka>();
        }

        [XmlElement("Prodejka")]
        public MoneyDataSeznamProdejkaProdejka[] Prodejka {
            get {
                return this.prodejkaField;
            }
            set {
                this.prodejkaField = value;
            }
        }
        
        [XmlIgnore]
        public bool ProdejkaSpecified {
            get {
                return this.prodejkaField != null && this.prodejkaField.Length != 0;
            }
        }
    }
}
