/*
 * Maps rows of SkSzPopl, the fee definitions of an article: each row says that article ArticleFK
 * carries ChargeAmount units of the component article ComponentArticleFK from warehouse
 * ComponentWarehouseFK, and Sequence orders the fee items within one article.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Product;

[Table("SkSzPopl")]
[Description("Definice poplatků")]
public class Charge
{
    [Column("ID_SkSzPopl")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    [Column("CisKmK")]
    [Description("ID kmenové karty")]
    public int ArticleFK { get; set; }

    [Column("Poradi")]
    [Description("Pořadí položky poplatku v rámci jedné kmenové karty")]
    public int Sequence { get; set; }

    [Column("CKmKKomp")]
    [Description("ID kmenové karty komponenty")]
    public int ComponentArticleFK { get; set; }

    [Column("CSkKomp")]
    [Description("ID skladu komponenty")]
    public int ComponentWarehouseFK { get; set; }

    [Column("PocMJ")]
    [Description("Počet MJ položky poplatku (komponenty)")]
    public decimal ChargeAmount { get; set; }
}
