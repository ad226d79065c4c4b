using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList
{
    /// <summary>
    /// Doplňkový údaj
    /// </summary>
    [Table("ExpDoplU")]
    [Description("Doplňkový údaj")]
    public class ShippingAdd
    {
        /// <summary>
        /// Typ doplňkového údaje
        /// </summary>
        [Column("Typ")]
        [Description("Typ doplňkového údaje")]
        public int Type { get; set; }

        /// <summary>
        /// Alfanumerický identifikátor doplňkového údaje
        /// </summary>
        [Column("Zkrat")]
        [Description("Alfanumerický identifikátor doplňkového údaje")]
        public string ShortCut { get; set; }

        /// <summary>
        /// Název doplňkového údaje
        /// </summary>
        [Column("Popis")]
        [Description("Název doplňkového údaje")]
        public string Name { get; set; }
        
        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Poznamka")]
        [Description("Poznámka")]
        public string Note { get; set; }
        
        /// <summary>
        /// Jednoznačný číselný identifikátor přepravce (viz proměnná Shipping.ID)
        /// </summary>
        [Column("PreprID")]
        [Description("Jednoznačný číselný identifikátor přepravce (viz proměnná Shipping.ID)")]
        public int ShippingId { get; set; }
    }
}
