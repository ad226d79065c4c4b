/*
 * Maps rows of SkPripVC, serial numbers prepared ahead for an article card; ArticleId equals
 * Article.Id. Id is unique across all cards, not only within one card, and each row may also carry
 * a bar code, a job order and a note.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Product;

[Table("SkPripVC")]
[Description("Připravená výrobní čísla")]
public class SerialNumberPrepared
{
    [Column("Cislo")]
    [Description("ID připraveného výrobního čísla (je jedinečné v rámci všech kmenových karet)")]
    public int Id { get; set; }

    [Column("CKmK")]
    [Description("ID kmenové karty. Je rovno hodnotám vazebních proměnných SkKmKart.Cislo a SkSezZas.Cislo")]
    public int ArticleId { get; set; }

    [Column("VyrobniCis")]
    [Description("Označení připraveného výrobního čísla")]
    public string SerialNumber { get; set; }

    [Column("CarovyKod")]
    [Description("Čárový kód")]
    public string? BarCode { get; set; }

    [Column("Zakazka")]
    [Description("Zkratka zakázky")]
    public string JobOrder { get; set; }

    [Column("Poznamka")]
    [Description("Poznámka")]
    public string? Note { get; set; }
}
