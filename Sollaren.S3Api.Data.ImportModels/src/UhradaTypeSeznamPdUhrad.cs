namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("UhradaTypeSeznamPdUhrad", Namespace="", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UhradaTypeSeznamPdUhrad {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private UhradaTypeSeznamPdUhradUhradaPdUhrada[] _uhradaPdUhrada;
        
        [System.Xml.Serialization.XmlElementAttribute("Uhrada_PDUhrada")]
        public UhradaTypeSeznamPdUhradUhradaPdUhrada[] UhradaPdUhrada {
            get {
                return this._uhradaPdUhrada;
            }
            set {
                this._uhradaPdUhrada = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UhradaPdUhradaSpecified {
            get {
                return ((this.UhradaPdUhrada != null) 
                            && (this.UhradaPdUhrada.Length != 0));
            }
        }
        
        public UhradaTypeSeznamPdUhrad() {
            this._uhradaPdUhrada = System.Array.Empty<UhradaTypeSeznamPdUhradUhradaPdUhrada>();
        }
    }
}
