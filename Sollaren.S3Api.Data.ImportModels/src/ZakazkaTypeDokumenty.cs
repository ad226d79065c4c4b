namespace Sollaren.S3Api.Data.ImportModels.Models
{    
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ZakazkaTypeDokumenty", Namespace="", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ZakazkaTypeDokumenty
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ZakazkaTypeDokumentyDokument[] _dokument;

        [System.ComponentModel.DataAnnotations.Required]
        [System.Xml.Serialization.XmlElementAttribute("Dokument")]
        public ZakazkaTypeDokumentyDokument[] Dokument
        {
            get
            {
                return this._dokument;
            }
            set
            {
                this._dokument = value;
            }
        }

        public ZakazkaTypeDokumenty()
        {
            this._dokument = System.Array.Empty<ZakazkaTypeDokumentyDokument>();
        }
    }
}
