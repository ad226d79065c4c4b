using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [XmlType("MoneyDataSeznamPokDokl", Namespace="")]
    [DesignerCategory("code")]
    public class MoneyDataSeznamPokDokl : SeznamType {
        [XmlIgnore]
        private MoneyDataSeznamPokDoklPokDokl[] pokDoklField;
        
        public MoneyDataSeznamPokDokl() {
            this.pokDoklField = Array.Empty<MoneyDataSeznamPokDoklPokDokl>();
        }

        [XmlElement("PokDokl")]
        public MoneyDataSeznamPokDoklPokDokl[] PokDokl {
            get {
                return this.pokDoklField;
            }
            set {
                this.pokDoklField = value;
            }
        }
        
        [XmlIgnore]
        public bool PokDoklSpecified {
            get {
                return this.pokDoklField != null && this.pokDoklField.Length != 0;
            }
        }
    }
}
