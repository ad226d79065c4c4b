using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.ImportModels.Models
{
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, TypeName = "PokDoklTypeSeznamRozuctPolozek", Namespace = "")]
    public class PokDoklTypeSeznamRozuctPolozek
    {
        [XmlIgnoreAttribute()]
        private RozuctPolozUdType[] _rozuctPolozka;

        /// <remarks/>
        [RequiredAttribute()]
        [XmlElementAttribute("RozuctPolozka")]
        public RozuctPolozUdType[] RozuctPolozka
        {
            get
            {
                return _rozuctPolozka;
            }
            set
            {
                _rozuctPolozka = value;
            }
        }

        public PokDoklTypeSeznamRozuctPolozek()
        {
            _rozuctPolozka = Array.Empty<RozuctPolozUdType>();
        }
    }
}
