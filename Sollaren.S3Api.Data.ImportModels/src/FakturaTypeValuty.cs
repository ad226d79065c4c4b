using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{

    /// <remarks/>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaTypeValuty", Namespace="", AnonymousType=true)]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [DesignerCategory("code")]
    public class FakturaTypeValuty {
        
        private MenaType menaField;
        
        private SouhrnDphType souhrnDPHField;
        
        private decimal celkemField;
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Mena")]
        public MenaType Mena {
            get {
                return this.menaField;
            }
            set {
                this.menaField = value;
            }
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("SouhrnDPH")]
        public SouhrnDphType SouhrnDph {
            get {
                return this.souhrnDPHField;
            }
            set {
                this.souhrnDPHField = value;
            }
        }
        
        /// <remarks/>
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Celkem")]
        public decimal Celkem {
            get {
                return this.celkemField;
            }
            set {
                this.celkemField = value;
            }
        }
    }
}
