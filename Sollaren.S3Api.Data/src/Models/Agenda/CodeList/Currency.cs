using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Cizí měny
    /// </summary>
    [Table("Meny")]
    [Description("Cizí měny")]
    public class Currency
    {
        /// <summary>
        /// ID záznamu
        /// </summary>
        [Column("ID")]
        [Description("ID (jedinečný identifikátor) záznamu")]
        public int Id { get; set; }

        /// <summary>
        /// Datum a čas poslední změny
        /// </summary>
        [Column("LastChange")]
        [Description("Datum a čas poslední změny záznamu")]
        public DateTime LastChange { get; set; }

        /// <summary>
        /// Stát
        /// </summary>
        [Column("Zeme")]
        [Description("Stát nebo území, ve kterém se měna používá")]
        public string Country { get; set; }

        /// <summary>
        /// Kurz
        /// </summary>
        [Column("Mnozstvi")]
        [Description("Množství jednotek cizí měny vzhledem k hodnotě kurzu")]
        public int ExchangeRateAmount { get; set; }

        /// <summary>
        /// Kod měny
        /// </summary>
        [Column("Kod")]
        [Description("ISO kód cizí měny")]
        public string Code { get; set; }
    }
}
