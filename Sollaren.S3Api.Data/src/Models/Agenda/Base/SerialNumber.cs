/*
 * Maps a row of the SkVyrCis table: a serial number of a stocked article, tied to one article card
 * and one warehouse, with its label, barcode, production date, in-stock flag and note.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Base;

[Table("SkVyrCis")]
[Description("Výrobní čísla")]
public class SerialNumber
{
    /// <summary>
    /// Per its description, this number is unique only within one article card, so a serial number
    /// is identified by Article_FK together with Id.
    /// </summary>
    [Column("Cislo")]
    [Description("ID výrobního čísla (je jedinečné v rámci jedné kmenové karty)")]
    public int Id { get; set; }

    [Column("CisloKmenK")]
    [Description("ID kmenové karty. Je rovno hodnotám vazebních proměnných SkKmKart.Cislo a SkSezZas.Cislo.")]
    public int Article_FK { get; set; }

    [Column("CisloSklad")]
    [Description("ID skladu. Je rovno hodnotám vazebních proměnných SkSezSkl.Číslo a SkSezZas.Sklad.")]
    public int Warehouse_FK { get; set; }

    [Column("VyrobniCis")]
    [Description("Označení výrobního čísla")]
    public string Description { get; set; }

    [Column("CarovyKod")]
    [Description("Čárový kód výrobního čísla")]
    public string BarCode { get; set; }

    [Column("DatumVyrob")]
    [Description("Datum výroby")]
    public DateTime DateOfProduction { get; set; }

    [Column("NaSklade")]
    [Description("Ano = výrobní číslo je na skladě")]
    public bool IsStock { get; set; }

    [Column("Poznamka")]
    [Description("Poznámka")]
    public string Note { get; set; }
}
