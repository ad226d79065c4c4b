using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.AddressBook
{
    /// <summary>
    /// Skupina firem - uživatelské pole
    /// </summary>
    [Table("AdSkup2")]
    [Description("Skupina firem - uživatelské pole")]
    public class AddressGroupUserField : Bases.UserFields.IUserField
    {
        /// <summary>
        /// ID (jednoznačný identifikátor) záznamu tabulky
        /// </summary>
        [Column("ID_AdSkup2")]
        [Description("ID (jednoznačný identifikátor) záznamu tabulky")]
        public int Id { get; set; }

        /// <summary>
        /// Uživatelské pole 1
        /// </summary>
        [Column("Pole1")]
        [Description("Uživatelské pole 1")]
        public string? Value1 { get; set; }

        /// <summary>
        /// Uživatelské pole 2
        /// </summary>
        [Column("Pole2")]
        [Description("Uživatelské pole 2")]
        public string? Value2 { get; set; }

        /// <summary>
        /// Uživatelsk pole 3
        /// </summary>
        [Column("Pole3")]
        [Description("Uživatelsk pole 3")]
        public string? Value3 { get; set; }

        /// <summary>
        /// Uživatelské pole 4
        /// </summary>
        [Column("Pole4")]
        [Description("Uživatelské pole 4")]
        public string? Value4 { get; set; }

        /// <summary>
        /// Uživatelské pole 5
        /// </summary>
        [Column("Pole5")]
        [Description("Uživatelské pole 5")]
        public string? Value5 { get; set; }

        /// <summary>
        /// Související hlavní entita (AdSkup.Skupina)
        /// </summary>
        [Column("FL_Cislo")]
        [Description("Související hlavní entita (AdSkup.Skupina)")]
        public int AddressGroup_FK { get; set; }

    }
}
