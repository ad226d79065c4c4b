namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("ZavazekTypeDeleteImport", Namespace="")]
    public class ZavazekTypeDeleteImport
    {
        [XmlText()]
        public bool Value { get; set; }

        [XmlAttribute("ID")]
        public string Id { get; set; }
    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("ZavazekTypeValuty", Namespace="", AnonymousType=true)]
    public class ZavazekTypeValuty
    {
        [Required]
        [XmlElement("Mena")]
        public MenaType Mena { get; set; }

        [Required]
        [XmlElement("SouhrnDPH")]
        public SouhrnDphType SouhrnDph { get; set; }

        [Required]
        [XmlElement("Celkem")]
        public decimal Celkem { get; set; }
    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("ZavazekTypeVlajky", Namespace="", AnonymousType=true)]
    public class ZavazekTypeVlajky
    {
        [XmlElement("Global")]
        public VlajkaType Global { get; set; }

        [XmlElement("User")]
        public VlajkaType User { get; set; }
    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("ZavazekTypeDokumentyDokument", Namespace="")]
    public class ZavazekTypeDokumentyDokument
    {
        [XmlText()]
        public string Value { get; set; }

        [XmlAttribute("Slozka")]
        public string Slozka { get; set; }
    }
}
