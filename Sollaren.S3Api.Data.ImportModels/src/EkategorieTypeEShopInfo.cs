namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("EkategorieTypeEShopInfo", Namespace="", AnonymousType=true)]
    public class EkategorieTypeEShopInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("eShopID")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public EkategorieTypeEShopInfoEShopId EShopId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eShopName")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string EShopName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eSaleID")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string ESaleId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eSaleName")]
        public object ESaleName {
            get;
            set;
        }
    }
}
