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
    [XmlTypeAttribute(AnonymousType = true, TypeName = "PokDoklTypeDokumenty", Namespace = "")]
    public class PokDoklTypeDokumenty
    {
        [XmlIgnoreAttribute()]
        private PokDoklTypeDokumentyDokument[] _dokument;

        /// <remarks/>
        [RequiredAttribute()]
        [XmlElementAttribute("Dokument")]
        public PokDoklTypeDokumentyDokument[] Dokument
        {
            get
            {
                return _dokument;
            }
            set
            {
                _dokument = value;
            }
        }

        public PokDoklTypeDokumenty()
        {
            _dokument = Array.Empty<PokDoklTypeDokumentyDokument>();
        }
    }
}
