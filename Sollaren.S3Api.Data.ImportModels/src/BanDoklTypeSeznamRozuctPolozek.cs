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
    [XmlTypeAttribute(AnonymousType = true, TypeName = "BanDoklTypeSeznamRozuctPolozek", Namespace = "")]
    public class BanDoklTypeSeznamRozuctPolozek
    {
        [XmlIgnoreAttribute()]
        private RozuctPolozUdType[] _rozuctPolozka;

        /// <remarks/>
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

        [XmlIgnoreAttribute()]
        public bool RozuctPolozkaSpecified
        {
            get
            {
                return RozuctPolozka != null && RozuctPolozka.Length != 0;
            }
        }

        public BanDoklTypeSeznamRozuctPolozek()
        {
            _rozuctPolozka = Array.Empty<RozuctPolozUdType>();
        }
    }
}
