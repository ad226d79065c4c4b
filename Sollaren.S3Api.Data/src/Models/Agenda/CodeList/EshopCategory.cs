/*
 * Represents one category of an internet shop from the EOKategorie table. Categories form a tree
 * through Parent_Id, and each one is tied to a shop by Eshop_FK and to a warehouse group by
 * WarehouseGroup_FK. Only the plain key values are stored, and the class has no reference
 * properties.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
  [Table("EOKategorie")]
  [Description("Kategorie internetového obchodu")]
  public class EshopCategory
  {
    [Key]
    [Column("ID_EOKategorie")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    [Column("LastChange")]
    [Description("Datum a čas poslední změny záznamu")]
    public DateTime LastChange { get; set; }

    /// <summary>
    /// Lock holds the network lock value of the record as an int; this class neither reads nor sets
    /// it.
    /// </summary>
    [Column("Lock")]
    [Description("Síťový zámek záznamu")]
    public int Lock { get; set; }

    [ForeignKey("Eshop.Id")]
    [Column("FL_EOIntObchod")]
    [Description("ID internetového obchodu (viz proměnná EOIntObchod.ID_EOIntObchod)")]
    public int Eshop_FK { get; set; }

    /// <summary>
    /// Parent_Id points at another row of the same table. Per its description, a root category
    /// holds zero here rather than null, and any other category holds its parent's Id.
    /// </summary>
    [ForeignKey("EshopCategory.Id")]
    [Column("FL_EOKategorie")]
    [Description("ID nadřazené kategorie (viz proměnná ID_EOKategorie). U kořenové kategorie rovno nule.")]
    public int Parent_Id { get; set; }

    [ForeignKey("WarehouseGroup.UniqueId")]
    [Column("FL_SkSezSkp")]
    [Description("ID skladové skupiny (viz proměnná SkSezSkp.CisloSkup); Poznámka: proměnná SkSezSkp.CisloSkup je jedinečný identifikátor skupiny přes všechny sklady včetně skupin \"Nezařazeno\" a \"Skryté zásoby\"")]
    public int WarehouseGroup_FK { get; set; }

    [Column("CategoryType")]
    [Description("Typ kategorie")]
    public int Type { get; set; }

    [Column("CategoryName")]
    [Description("Název kategorie")]
    public string? Name { get; set; }

    /// <summary>
    /// Description maps to the Descript column, which holds the category code rather than free
    /// text.
    /// </summary>
    [Column("Descript")]
    [Description("Kód kategorie")]
    public string? Description { get; set; }

    [Column("Memo")]
    [Description("Poznámka")]
    public string? Note { get; set; }

    [Column("NoPublic")]
    [Description("Proměnná určuje, zda se kategorie nemá zveřejňovat v internetovém obchodu.")]
    public bool IsNoPublic { get; set; }

    /// <summary>
    /// Changed marks a category as modified since the last data transfer to the shop.
    /// </summary>
    [Column("Changed")]
    [Description("Proměnná určuje, zda na kategorii došlo ke změně od posledního přenosu dat do internetového obchodu.")]
    public bool Changed { get; set; }

    [Column("EshopGuid")]
    [Description("Jedinečný identifikátor kategorie v Shoptetu")]
    public string? EshopCategoryGuid { get; set; }
  }
}
