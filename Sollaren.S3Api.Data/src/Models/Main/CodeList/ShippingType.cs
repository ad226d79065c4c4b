using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList
{
    /// <summary>
    /// Typ zásilky
    /// </summary>
    [Table("ExpTypy")]
    [Description("Typ zásilky")]
    public class ShippingType
    {
        /// <summary>
        /// Alfanumerický identifikátor typu zásilky
        /// </summary>
        [Column("Zkrat")]
        [Description("Alfanumerický identifikátor typu zásilky")]
        public string ShortCut { get; set; }

        /// <summary>
        /// Název typu zásilky
        /// </summary>
        [Column("Popis")]
        [Description("Název typu zásilky")]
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
