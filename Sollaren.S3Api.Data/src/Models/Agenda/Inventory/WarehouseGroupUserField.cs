/*
 * Maps the SkSezS2 table, which stores extra user-defined text values for a stock group. Each row
 * has five per-record fields and five common G-fields, all strings. A row belongs to a group
 * through WarehouseGroup_FK, matched against WarehouseGroup.UniqueId.
 */
using Sollaren.S3Api.Data.Models.Bases.UserFields;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Inventory
{
    [Table("SkSezS2")]
    [Description("Skladová skupina - uživatelské pole")]
    public class WarehouseGroupUserField : IGlobalUserField, IUserField
    {
        /// <summary>
        /// Row identifier of this table alone, separate from the group the row belongs to.
        /// </summary>
        [Column("ID_SkSezS2")]
        [Description("ID (jednoznačný identifikátor) záznamu tabulky")]
        public int Id { get; set; }

        [Column("Pole1")]
        [Description("Uživatelské pole 1")]
        public string Value1 { get; set; }

        [Column("Pole2")]
        [Description("Uživatelské pole 2")]
        public string Value2 { get; set; }

        [Column("Pole3")]
        [Description("Uživatelsk pole 3")]
        public string Value3 { get; set; }

        [Column("Pole4")]
        [Description("Uživatelské pole 4")]
        public string Value4 { get; set; }

        [Column("Pole5")]
        [Description("Uživatelské pole 5")]
        public string Value5 { get; set; }

        /// <summary>
        /// GValue1 to GValue5 map to the GPole columns, the common fields, and are kept apart from
        /// the per-record Value1 to Value5.
        /// </summary>
        [Column("GPole1")]
        [Description("Společné uživatelské pole 1")]
        public string GValue1 { get; set; }

        [Column("GPole2")]
        [Description("Společné uživatelské pole 2")]
        public string GValue2 { get; set; }

        [Column("GPole3")]
        [Description("Společné uživatelské pole 3")]
        public string GValue3 { get; set; }

        [Column("GPole4")]
        [Description("Společné uživatelské pole 4")]
        public string GValue4 { get; set; }

        [Column("GPole5")]
        [Description("Společné uživatelské pole 5")]
        public string GValue5 { get; set; }

        /// <summary>
        /// Holds the group's CisloSkup per the Description, so it matches UniqueId rather than Id.
        /// Joining on Id could attach the fields of the special 0 and -1 groups to more than one
        /// warehouse.
        /// </summary>
        [Column("FL_Cislo")]
        [Description("Související hlavní entita (SkSezSkp.CisloSkup)")]
        public int WarehouseGroup_FK { get; set; }
    }
}
