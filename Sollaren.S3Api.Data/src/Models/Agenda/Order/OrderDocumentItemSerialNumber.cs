using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Order;

/// <summary>
/// Výrobní čísla na položkách objednávkových dokladů
/// </summary>
[Table("ObjVC")]
[Description("Výrobní čísla na položkách objednávkových dokladů")]
public class OrderDocumentItemSerialNumber
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Column("ID")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// Přípona adresáře účetního roku, ve kterém se doklad vyskytuje (viz proměnná CDokladu). 
    /// </summary>
    [Column("Rok")]
    [Description("Přípona adresáře účetního roku, ve kterém se doklad vyskytuje (viz proměnná CDokladu)")]
    public string YearSuffix { get; set; }

    /// <summary>
    /// ID dokladu. Je rovno hodnotě vazební proměnné ObSezObj.Cislo. 
    /// </summary>
    [Column("CDokladu")]
    [Description("ID dokladu. Je rovno hodnotě vazební proměnné ObSezObj.Cislo.")]
    public int OrderDocument_FK { get; set; }

    /// <summary>
    /// ID položky. Je rovno hodnotě vazební proměnné ObPolObj.CisloPoloz. 
    /// </summary>
    [Column("CPolozky")]
    [Description("ID položky. Je rovno hodnotě vazební proměnné ObPolObj.CisloPoloz.")]
    public int OrderDocumentItem_FK { get; set; }

    /// <summary>
    /// ID kmenové karty. Je rovno hodnotám vazebních proměnných SkKmKart.Cislo a SkSezZas.Cislo. 
    /// </summary>
    [Column("CkmenKarty")]
    [Description("ID kmenové karty. Je rovno hodnotám vazebních proměnných SkKmKart.Cislo a SkSezZas.Cislo.")]
    public int Article_FK { get; set; }

    /// <summary>
    /// ID skladu. Je rovno hodnotám vazebních proměnných SkSezSkl.Číslo a SkSezZas.Sklad. 
    /// </summary>
    [Column("CSkladu")]
    [Description("ID skladu. Je rovno hodnotám vazebních proměnných SkSezSkl.Číslo a SkSezZas.Sklad.")]
    public int Warehouse_FK { get; set; }

    /// <summary>
    /// ID výrobního čísla. Je rovno hodnotě vazební proměnné SkVyrCis.Cislo. 
    /// </summary>
    [Column("CVC")]
    [Description("ID výrobního čísla. Je rovno hodnotě vazební proměnné SkVyrCis.Cislo.")]
    public int SerialNumber_FK { get; set; }

    /// <summary>
    /// Uživatelské číslo dokladu. Je rovno hodnotě proměnné ObSezObj.Doklad. 
    /// </summary>
    [Column("Doklad")]
    [Description("Uživatelské číslo dokladu. Je rovno hodnotě proměnné ObSezObj.Doklad.")]
    public string DocumentNumber { get; set; }
}
