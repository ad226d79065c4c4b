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
    [XmlTypeAttribute(AnonymousType = true, TypeName = "BanDoklTypeDokumenty", Namespace = "")]
    public class BanDoklTypeDokumenty
    {
        [XmlIgnoreAttribute()]
        private BanDoklTypeDokumentyDokument[] _dokument;

        /// <remarks/>
        [RequiredAttribute()]
        [XmlElementAttribute("Dokument")]
        public BanDoklTypeDokumentyDokument[] Dokument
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

        public BanDoklTypeDokumenty()
        {
            _dokument = Array.Empty<BanDoklTypeDokumentyDokument>();
        }
    }
}
