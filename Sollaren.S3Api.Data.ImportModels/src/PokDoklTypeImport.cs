using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
using System.Xml.Serialization;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("PokDoklTypeImport", Namespace = "")]
    public class PokDoklTypeImport : MessageType
    {
        [XmlIgnoreAttribute()]
        private MsgFaktPolozType[] _polozka;

        [XmlIgnoreAttribute()]
        private MessageType[] _uhrada;

        [XmlElementAttribute("DodOdb")]
        public MsgFirmaType DodOdb { get; set; }

        [XmlElementAttribute("KonecPrij")]
        public MsgFirmaType KonecPrij { get; set; }

        /// <remarks/>
        [XmlElementAttribute("Polozka")]
        public MsgFaktPolozType[] Polozka
        {
            get
            {
                return _polozka;
            }
            set
            {
                _polozka = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool PolozkaSpecified
        {
            get
            {
                return Polozka != null && Polozka.Length != 0;
            }
        }

        public PokDoklTypeImport()
        {
            _polozka = Array.Empty<MsgFaktPolozType>();
            _uhrada = Array.Empty<MessageType>();
        }

        /// <remarks/>
        [XmlElementAttribute("Uhrada")]
        public MessageType[] Uhrada
        {
            get
            {
                return _uhrada;
            }
            set
            {
                _uhrada = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool UhradaSpecified
        {
            get
            {
                return Uhrada != null && Uhrada.Length != 0;
            }
        }

        [XmlAttributeAttribute("Exported")]
        public bool Exported { get; set; }

        [XmlIgnoreAttribute()]
        public bool ExportedSpecified { get; set; }
    }
}
