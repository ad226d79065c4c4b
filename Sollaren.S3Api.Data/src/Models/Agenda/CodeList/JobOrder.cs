/*
 * Represents one job order from the Zakazky table, with its dates, warranty, state, customer and
 * creator. Id carries no Key attribute and becomes the key by the common convention that treats a
 * property named Id as the key. The _FK properties hold the series prefix, job type code, company
 * id and user id. The matching reference properties and the Flags and Activities collections are
 * there for a mapper to load.
 */
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;
using Sollaren.S3Api.Data.Models.Main;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
  [Table("Zakazky")]
  [Description("Zakázky")]
  public class JobOrder
  {
    [Column("ID_Zakazky")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    [Column("LastChange")]
    [Description("Datum a čas poslední změny záznamu")]
    public DateTime LastChange { get; set; }

    /// <summary>
    /// Year ties the row to one accounting year, per its description.
    /// </summary>
    [Column("Year")]
    [Description("Účetní rok, pro který je záznam tabulky platný")]
    public int Year { get; set; }

    [Column("Zkrat")]
    [Description("Zkratka zakázky")]
    public string? ShortCut { get; set; }

    [Column("Nazev")]
    [Description("Název zakázky")]
    public string? Name { get; set; }

    [Column("Pozn")]
    [Description("Poznámka")]
    public string? Note { get; set; }

    /// <summary>
    /// The document number is split in two: the series prefix is held in NumericalSerie_FK, and the
    /// position within that series in NumericalSerieSequence.
    /// </summary>
    [ForeignKey("NumericalSerie.Prefix")]
    [Column("DRada")]
    [Description("Označení číselné řady")]
    public string NumericalSerie_FK { get; set; }

    [Column("DCislo")]
    [Description("Číslo (pořadí) v číselné řadě")]
    public int NumericalSerieSequence { get; set; }

    /// <summary>
    /// The four dates are non-nullable DateTime, so an unset planned or actual date is held as
    /// DateTime.MinValue on a new instance rather than as null.
    /// </summary>
    [Column("DatPlZah")]
    [Description("Datum plánovaného zahájení")]
    public DateTime DateOfPlannedStart { get; set; }

    [Column("DatZah")]
    [Description("Datum zahájení")]
    public DateTime DateOfStart { get; set; }

    [Column("DatPlPred")]
    [Description("Datum plánovaného předání")]
    public DateTime DateOfPlannedHandOver { get; set; }

    [Column("DatPred")]
    [Description("Datum předání")]
    public DateTime DateOfHandOver { get; set; }

    [Column("Zaruka")]
    [Description("Záruka")]
    public bool IsWarranty { get; set; }

    /// <summary>
    /// WarrantyTo pairs with IsWarranty and still holds a date value when IsWarranty is false.
    /// </summary>
    [Column("ZarukaDo")]
    [Description("Záruka do dne")]
    public DateTime WarrantyTo { get; set; }

    [Column("OdpOs")]
    [Description("Zodpovídá - zaměstnanec")]
    public string? ResponsibleEmployee { get; set; }

    [ForeignKey("JobOrderType.ShortCut")]
    [Column("DruhZak")]
    [Description("Zkratka druhu zakázky (DruhZak.Zkrat)")]
    public string? JobOrderType_FK { get; set; }

    [Column("StavZak")]
    [Description("Stav zakázky")]
    public string? State { get; set; }

    [Column("Hodnoceni")]
    [Description("Hodnocení")]
    public string? Rating { get; set; }

    [ForeignKey("Company.Id")]
    [Column("CisloF")]
    [Description("ID firmy (viz proměnná AdresarF.Cislo)")]
    public int Company_FK { get; set; }

    /// <summary>
    /// CompanyName holds the branch address as text next to the Company_FK id; null! makes it
    /// non-nullable to the compiler, though a new instance holds null.
    /// </summary>
    [Column("Firma")]
    [Description("Firma - adresa provozovny")]
    public string CompanyName { get; set; } = null!;

    [ForeignKey("User.Id")]
    [Column("IDUziv")]
    [Description("ID uživatele (PrisUziv.ID_Pristup), který zakázku vytvořil")]
    public int User_FK { get; set; }

    [Column("ObchPrip")]
    [Description("Vést zakázku jako obchodní případ")]
    public bool IsBusinessCase { get; set; }

    [Column("CObjednavk")]
    [Description("Číslo objednávky")]
    public string? OrderNumber { get; set; }

    /// <summary>
    /// These references match the _FK values above; they are typed as non-nullable but stay null
    /// until filled.
    /// </summary>
    public NumericalSerie NumericalSerie { get; set; }
    public JobOrderType JobOrderType { get; set; }
    public Company Company { get; set; }
    public User User { get; set; }
    /// <summary>
    /// Flags and Activities are nullable collections, so code that reads them must handle null when
    /// they were not loaded.
    /// </summary>
    public IEnumerable<FlagLink>? Flags { get; set; }
    public IEnumerable<Activity>? Activities { get; set; }
  }
}
