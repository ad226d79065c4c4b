/*
 * Maps the SkSezZ2 table, which holds five user fields and five common, G-prefixed fields for one
 * stock record. It implements IGlobalUserField and IUserField.
 */
using Sollaren.S3Api.Data.Models.Bases.UserFields;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock
{
    [Table("SkSezZ2")]
    [Description("Zásoba - uživatelské pole")]
    public class WarehouseStockUserField : IGlobalUserField, IUserField
    {
        [Column("ID_SkSezZ2")]
        [Description("ID (jednoznačný identifikátor) záznamu tabulky")]
        public int Id { get; set; }

        [Column("Pole1")]
        [Description("Uživatelské pole 1")]
        public string? Value1 { get; set; }

        [Column("Pole2")]
        [Description("Uživatelské pole 2")]
        public string? Value2 { get; set; }

        [Column("Pole3")]
        [Description("Uživatelsk pole 3")]
        public string? Value3 { get; set; }

        [Column("Pole4")]
        [Description("Uživatelské pole 4")]
        public string? Value4 { get; set; }

        [Column("Pole5")]
        [Description("Uživatelské pole 5")]
        public string? Value5 { get; set; }

        /// <summary>
        /// The G-prefixed columns are the common fields, kept apart from Value1 to Value5. All ten
        /// are nullable strings, so an unused field can read as null.
        /// </summary>
        [Column("GPole1")]
        [Description("Společné uživatelské pole 1")]
        public string? GValue1 { get; set; }

        [Column("GPole2")]
        [Description("Společné uživatelské pole 2")]
        public string? GValue2 { get; set; }

        [Column("GPole3")]
        [Description("Společné uživatelské pole 3")]
        public string? GValue3 { get; set; }

        [Column("GPole4")]
        [Description("Společné uživatelské pole 4")]
        public string? GValue4 { get; set; }

        [Column("GPole5")]
        [Description("Společné uživatelské pole 5")]
        public string? GValue5 { get; set; }

        /// <summary>
        /// Points to the stock record by its ID_SkSezZs value, not by Id here. A stock record's
        /// extra fields are found by matching this column.
        /// </summary>
        [Column("FL_Cislo")]
        [Description("Související hlavní entita (SkSezZas.ID_SkSezZs)")]
        public int WarehouseStock_FK { get; set; }
    }
}
