/*
 * Maps rows of SkSezSad, the makeup of sets, kits and products: each row puts ComponentAmount
 * units of article ComponentArticleFK from warehouse ComponentWarehouseFK into article ArticleFK,
 * ordered by Sequence. The weight and volume of such cards in Article are calculated from these
 * rows.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Product;

[Table("SkSezSad")]
[Description("Definice sestav (sady, komplety, výrobky)")]
public class Component
{
    [Column("ID_SkSezSad")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    [Column("CisKmK")]
    [Description("ID kmenové karty")]
    public int ArticleFK { get; set; }

    [Column("Poradi")]
    [Description("Pořadí komponenty (položky sestavy) v rámci jedné kmenové karty")]
    public int Sequence { get; set; }

    [Column("CKmKKomp")]
    [Description("ID kmenové karty komponenty (položky sestavy)")]
    public int ComponentArticleFK { get; set; }

    [Column("CSkKomp")]
    [Description("ID skladu komponenty (položky sestavy)")]
    public int ComponentWarehouseFK { get; set; }

    [Column("PocMJ")]
    [Description("Počet MJ komponenty (položky sestavy)")]
    public decimal ComponentAmount { get; set; }
}
