/*
 * Maps one SkHistVC row, which links one serial number to one stock movement for a given year,
 * article card and warehouse. Every key is a plain int with no navigation property, so joins are
 * written by hand.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Movement
{
    [Table("SkHistVC")]
    [Description("Pohyby výrobních čísel")]
    public class SerialNumberMovement
    {
        [Column("ID_SkHistVC")]
        [Description("ID (jedinečný identifikátor) záznamu")]
        public int Id { get; set; }

        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        [Column("CKmenKarty")]
        [Description("ID kmenové karty")]
        public int Article_FK { get; set; }

        [Column("CSkladu")]
        [Description("ID skladu")]
        public int Warehouse_FK { get; set; }

        /// <summary>
        /// Matches StockMovement.MovementId, not StockMovement.Id. That value is unique only per
        /// stock item within a year, so a lookup also needs Year, Article_FK and Warehouse_FK.
        /// </summary>
        [Column("CPohybu")]
        [Description("ID skladového pohybu")]
        public int StockMovement_FK { get; set; }

        [Column("CPoradiVC")]
        [Description("ID výrobního čísla")]
        public int SerialNumber_FK { get; set; }
    }
}
