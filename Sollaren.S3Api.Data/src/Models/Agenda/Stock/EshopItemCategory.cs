using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Sollaren.S3Api.Data.Models.Bases;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock;

/// <summary>
/// Přiřazení zásoby kategorii internetového obchodu
/// </summary>
[Table("EOPolozky")]
[Description("Přiřazení zásoby kategorii internetového obchodu")]
public class EshopItemCategory
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Column("ID_EOPolozky")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// Datum a čas poslední změny záznamu
    /// </summary>
    [Column("LastChange")]
    [Description("Datum a čas poslední změny záznamu")]
    public DateTime LastChange { get; set; }

    /// <summary>
    /// ID kmenové karty zásoby (viz proměnná SkSezZas.Cislo)
    /// </summary>
    [Column("FL_SkKmKart")]
    [Description("ID kmenové karty zásoby (viz proměnná SkSezZas.Cislo)")]
    public int Article_FK { get; set; }

    /// <summary>
    /// ID skladu zásoby (viz proměnná SkSezZas.Sklad)
    /// </summary>
    [Column("FL_SkSezSkl")]
    [Description("ID skladu zásoby (viz proměnná SkSezZas.Sklad)")]
    public int Warehouse_FK { get; set; }

    /// <summary>
    /// ID kategorie (viz proměnná EOSkZoz.ID_EOSkZoz)
    /// </summary>
    [Column("FL_EOKategorie")]
    [Description("ID kategorie (viz proměnná EOSkZoz.ID_EOSkZoz)")]
    public int Category_FK { get; set; }

    /// <summary>
    /// ID internetového obchodu (viz proměnná EOIntObchod.ShopID)
    /// </summary>
    [Column("FL_EOIntObchod")]
    [Description("ID internetového obchodu (viz proměnná EOIntObchod.ShopID)")]
    public int Eshop_FK { get; set; }

    /// <summary>
    /// Proměnná určuje, zda se zásoba zařazená do kategorie EOSkPol.IDSkup nemá zveřejňovat v internetovém obchodu.
    /// </summary>
    [Column("NoPublic")]
    [Description("Proměnná určuje, zda se zásoba zařazená do kategorie EOSkPol.IDSkup nemá zveřejňovat v internetovém obchodu.")]
    public bool IsNoPublic { get; set; }

    /// <summary>
    /// Proměnná určuje, zda má být zásoba při příštím přenosu odstraněna z internetového obchodu.
    /// </summary>
    [Column("Deleted")]
    [Description("Proměnná určuje, zda má být zásoba při příštím přenosu odstraněna z internetového obchodu.")]
    public bool IsDeleted { get; set; }
}
