using Sollaren.S3Api.Data.Models.Bases.UserFields;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.AddressBook
{
    /// <summary>
    /// Five free user-defined text values for one company, stored in table AdresF2. Id (ID_AdresF2)
    /// is this row's own key and is unrelated to the company number. The owning company is found
    /// through Company_FK, which holds AdresarF.Cislo, i.e. Company.Id. The slots are fixed: Value1
    /// to Value5 map to columns Pole1 to Pole5, so adding a sixth value needs a new column as well
    /// as a new property.
    /// </summary>
    [Table("AdresF2")]
    [Description("Firma - uživatelské pole")]
    public class CompanyUserField : IUserField
    {
        /// <summary>
        /// Id of the uDF
        /// </summary>
        [Column("ID_AdresF2")]
        [Description("ID (jednoznačný identifikátor) záznamu tabulky")]
        public int Id { get; set; }

        /// <summary>
        /// Value of the first uDF
        /// </summary>
        [Column("Pole1")]
        [Description("Uživatelské pole 1")]
        public string Value1 { get; set; }

        /// <summary>
        /// Value of the second uDF
        /// </summary>
        [Column("Pole2")]
        [Description("Uživatelské pole 2")]
        public string Value2 { get; set; }

        /// <summary>
        /// Value of the third uDF
        /// </summary>
        [Column("Pole3")]
        [Description("Uživatelsk pole 3")]
        public string Value3 { get; set; }

        /// <summary>
        /// Value of the fourth uDF
        /// </summary>
        [Column("Pole4")]
        [Description("Uživatelské pole 4")]
        public string Value4 { get; set; }

        /// <summary>
        /// Value of the fifth uDF
        /// </summary>
        [Column("Pole5")]
        [Description("Uživatelské pole 5")]
        public string Value5 { get; set; }

        /// <summary>
        /// Related company - Foreign key
        /// </summary>
        [Column("FL_Cislo")]
        [Description("Související hlavní entita (AdresarF.Cislo)")]
        public int Company_FK { get; set; }
    }
}
