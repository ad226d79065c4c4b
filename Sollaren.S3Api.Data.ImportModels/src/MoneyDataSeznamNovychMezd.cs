using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamNovychMezd", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamNovychMezd : SeznamType {
        [XmlIgnore]
        private MzdaNovaType[] mzdaNovaField;
        
        public MoneyDataSeznamNovychMezd() {
            this.mzdaNovaField = Array.Empty<MzdaNovaType>();
        }

        [XmlElement("MzdaNova")]
        public MzdaNovaType[] MzdaNova {
            get {
                return this.mzdaNovaField;
            }
            set {
                this.mzdaNovaField = value;
            }
        }
        
        [XmlIgnore]
        public bool MzdaNovaSpecified {
            get {
                return this.mzdaNovaField != null && this.mzdaNovaField.Length != 0;
            }
        }
    }
}
