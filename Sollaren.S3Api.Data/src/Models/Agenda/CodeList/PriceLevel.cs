using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

/// <summary>
/// Cenové hladiny
/// </summary>
[Table("SkSezCen")]
[Description("Cenové hladiny")]
public class PriceLevel
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Key]
    [Column("ID_SkSezCen")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// Datum a čas poslední změny záznamu
    /// </summary>
    [Column("LastChange")]
    [Description("Datum a čas poslední změny záznamu")]
    public DateTime LastChange { get; set; }


    /// <summary>
    /// Zkratka cenové hladiny
    /// </summary>
    [Column("Zkrat")]
    [Description("Zkratka cenové hladiny")]
    public string? ShortCut { get; set; }


    /// <summary>
    /// Název cenové hladiny
    /// </summary>
    [Column("Nazev")]
    [Description("Název cenové hladiny")]
    public string? Name { get; set; }


    /// <summary>
    /// Proměnná určuje typ prodejních cen v cenové hladině.
    /// </summary>
    [Column("SDPH")]
    [Description("Proměnná určuje typ prodejních cen v cenové hladině.")]
    public bool IsWithVat { get; set; }


    /// <summary>
    /// Zaokrouhlení prodejních cen v cenové hladině - řád.
    /// </summary>
    [Column("Zaok")]
    [Description("Zaokrouhlení prodejních cen v cenové hladině - řád.")]
    public string? RoundingSystem { get; set; }


    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Pozn")]
    [Description("Poznámka")]
    public string? Note { get; set; }


    /// <summary>
    /// Měna cenové hladiny
    /// </summary>
    [ForeignKey("Currency.Code")]
    [Column("Mena")]
    [Description("Měna cenové hladiny")]
    public string? Currency_FK { get; set; }
    /// <summary>
    /// Currency pairs with Currency_FK, which is nullable, so a price level may have no currency of
    /// its own. Currency is also null when it was not loaded.
    /// </summary>
    public Currency? Currency { get; set; }

    /// <summary>
    /// Proměnná určuje, zda je zapnuta skupina cen. Výčet cenových hladin ve skupině je uveden v proměnné SkSezCen.Ceny.
    /// </summary>
    [Column("Skup")]
    [Description("Proměnná určuje, zda je zapnuta skupina cen. Výčet cenových hladin ve skupině je uveden v proměnné SkSezCen.Ceny.")]
    public bool IsGroupPrices { get; set; }


    /// <summary>
    /// Seznam zkratek cenových hladin oddělených středníkem. Proměnná slouží pro definici seskupení cen (cenových hladin).
    /// </summary>
    [Column("Ceny")]
    [Description("Seznam zkratek cenových hladin oddělených středníkem. Proměnná slouží pro definici seskupení cen (cenových hladin).")]
    public string? PriceLevels { get; set; }


    /// <summary>
    /// Zaokrouhlení prodejních cen v cenové hladině - způsob.
    /// </summary>
    [Column("SpusobZao")]
    [Description("Zaokrouhlení prodejních cen v cenové hladině - způsob.")]
    public string? RoundingMode { get; set; }


    /// <summary>
    /// Výchozí cena určená pro výpočet 1. prodejní ceny v cenové hladině.
    /// </summary>
    [Column("VychA")]
    [Description("Výchozí cena určená pro výpočet 1. prodejní ceny v cenové hladině.")]
    public string? PriceCalculation { get; set; }


    /// <summary>
    /// Výchozí cena určená pro výpočet 2. – 5. prodejní ceny v cenové hladině.
    /// </summary>
    [Column("VychB")]
    [Description("Výchozí cena určená pro výpočet 2. – 5. prodejní ceny v cenové hladině.")]
    public string? PriceCalculation2_5 { get; set; }


    /// <summary>
    /// Proměnná určuje způsob výpočtu 1. prodejní ceny v cenové hladině na základě definované výchozí ceny (SkSezCen.VychA) a kalkulovaného procenta (SkSezCen.Slev1). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkSezCen.VychA = N, S). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně (SkSezCen.VychA = Z).
    /// </summary>
    [Column("SpusobZmA")]
    [Description("Proměnná určuje způsob výpočtu 1. prodejní ceny v cenové hladině na základě definované výchozí ceny (SkSezCen.VychA) a kalkulovaného procenta (SkSezCen.Slev1). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkSezCen.VychA = N, S). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně (SkSezCen.VychA = Z).")]
    public string? PriceCalculationMode { get; set; }


    /// <summary>
    /// Proměnná určuje způsob výpočtu 2. – 5. prodejní ceny v cenové hladině na základě definované výchozí ceny (SkSezCen.VychB) a kalkulovaných procent (SkSezCen.Slev2..5). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkSezCen.VychB = N, S). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně nebo 1. prodejní ceně cenové hladiny (SkSezCen.VychB = {Z, 1}).
    /// </summary>
    [Column("SpusobZmB")]
    [Description("Proměnná určuje způsob výpočtu 2. – 5. prodejní ceny v cenové hladině na základě definované výchozí ceny (SkSezCen.VychB) a kalkulovaných procent (SkSezCen.Slev2..5). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkSezCen.VychB = N, S). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně nebo 1. prodejní ceně cenové hladiny (SkSezCen.VychB = {Z, 1}).")]
    public string? PriceCalculationMode2_5 { get; set; }


    /// <summary>
    /// Výše změny (kalkulace) v % pro výpočet 1. prodejní ceny cenové hladiny
    /// </summary>
    [Column("Slev1")]
    [Description("Výše změny (kalkulace) v % pro výpočet 1. prodejní ceny cenové hladiny")]
    public decimal PercentageCalculation { get; set; }


    /// <summary>
    /// Limit v MJ pro 2. prodejní cenu cenové hladiny
    /// </summary>
    [Column("Lim2")]
    [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny")]
    public decimal Limit2 { get; set; }


    /// <summary>
    /// Výše změny (kalkulace) v % pro výpočet 2. prodejní ceny cenové hladiny
    /// </summary>
    [Column("Slev2")]
    [Description("Výše změny (kalkulace) v % pro výpočet 2. prodejní ceny cenové hladiny")]
    public decimal PercentageCalculation2 { get; set; }


    /// <summary>
    /// Limit v MJ pro 3. prodejní cenu cenové hladiny
    /// </summary>
    [Column("Lim3")]
    [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny")]
    public decimal Limit3 { get; set; }


    /// <summary>
    /// Výše změny (kalkulace) v % pro výpočet 3. prodejní ceny cenové hladiny
    /// </summary>
    [Column("Slev3")]
    [Description("Výše změny (kalkulace) v % pro výpočet 3. prodejní ceny cenové hladiny")]
    public decimal PercentageCalculation3 { get; set; }


    /// <summary>
    /// Limit v MJ pro 4. prodejní cenu cenové hladiny
    /// </summary>
    [Column("Lim4")]
    [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny")]
    public decimal Limit4 { get; set; }


    /// <summary>
    /// Výše změny (kalkulace) v % pro výpočet 4. prodejní ceny cenové hladiny
    /// </summary>
    [Column("Slev4")]
    [Description("Výše změny (kalkulace) v % pro výpočet 4. prodejní ceny cenové hladiny")]
    public decimal PercentageCalculation4 { get; set; }


    /// <summary>
    /// Limit v MJ pro 5. prodejní cenu cenové hladiny
    /// </summary>
    [Column("Lim5")]
    [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny")]
    public decimal Limit5 { get; set; }


    /// <summary>
    /// Výše změny (kalkulace) v % pro výpočet 5. prodejní ceny cenové hladiny
    /// </summary>
    [Column("Slev5")]
    [Description("Výše změny (kalkulace) v % pro výpočet 5. prodejní ceny cenové hladiny")]
    public decimal PercentageCalculation5 { get; set; }
}
