using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

/// <summary>
/// Přepravce
/// </summary>
[Table("Exped")]
[Description("Přepravce")]
public class Shipping
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Column("ID")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// Jednoznačný alfanumerický identifikátor přepravce
    /// </summary>
    [Column("Zkrat")]
    [Description("Jednoznačný alfanumerický identifikátor přepravce")]
    public string ShortCut { get; set; }

    /// <summary>
    /// Název přepravce
    /// </summary>
    [Column("Nazev")]
    [Description("Název přepravce")]
    public string Name { get; set; }

    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string Note { get; set; }

    /// <summary>
    /// Kód odesílatele (pouze SK verze)
    /// </summary>
    [Column("KodOdesil")]
    [Description("Kód odesílatele (pouze SK verze)")]
    public string ShippingCode { get; set; }

    /// <summary>
    /// ID vazební adresy
    /// </summary>
    [Column("CisloAdr")]
    [Description("ID vazební adresy")]
    public int CisloAdr { get; set; }

    /// <summary>
    /// Shipment types of this carrier. They are linked through ShippingType.ShippingId, which
    /// points at Id here rather than at the ShortCut code.
    /// </summary>
    public IEnumerable<ShippingType> Types { get; set; }
    /// <summary>
    /// Additional data items of this carrier, linked through ShippingAdd.ShippingId to Id in the
    /// same way as Types.
    /// </summary>
    public IEnumerable<ShippingAdd> Adds { get; set; }
}
