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
    [XmlTypeAttribute(AnonymousType = true, TypeName = "PokDoklTypeSeznamNormPolozek", Namespace = "")]
    public class PokDoklTypeSeznamNormPolozek
    {
        [XmlIgnoreAttribute()]
        private NormPolozUdType[] _normPolozka;

        /// <remarks/>
        [RequiredAttribute()]
        [XmlElementAttribute("NormPolozka")]
        public NormPolozUdType[] NormPolozka
        {
            get
            {
                return _normPolozka;
            }
            set
            {
                _normPolozka = value;
            }
        }

        public PokDoklTypeSeznamNormPolozek()
        {
            _normPolozka = Array.Empty<NormPolozUdType>();
        }
    }
}
