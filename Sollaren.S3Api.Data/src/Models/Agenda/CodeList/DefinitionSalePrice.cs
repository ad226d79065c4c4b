using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Definice výpočtu prodejních cen
    /// </summary>
    [Table("SkZasCen")]
    [Description("Definice výpočtu prodejních cen")]
    public class DefinitionSalePrice
    {
        /// <summary>
        /// ID záznamu
        /// </summary>
        [Column("ID_SkZasCen")]
        [Description("ID (jedinečný identifikátor) záznamu")]
        public int Id { get; set; }

        /// <summary>
        /// Id karty zásoby
        /// </summary>
        [Column("Cislo")]
        [Description("ID kmenové karty")]
        public int ArticleFK { get; set; }

        /// <summary>
        /// Id skladu
        /// </summary>
        [Column("Sklad")]
        [Description("ID skladu")]
        public int WarehouseFK { get; set; }

        /// <summary>
        /// Zkratka cenové hladiny
        /// </summary>
        [Column("Zkratka")]
        [Description("Zkratka cenové hladiny. Pokud je hodnota proměnné prázdná, tak se jedná o základní cenovou hladinu zásoby.")]
        public string PriceLevelFK { get; set; }

        /// <summary>
        /// Výchozí cena pro výpočet 1. prodejní ceny v cenové hladině
        /// </summary>
        [Column("VychA")]
        [Description("Výchozí cena určená pro výpočet 1. prodejní ceny v cenové hladině")]
        public string PriceCalculation { get; set; }

        /// <summary>
        /// Výchozí cena pro výpočet 2. – 5. prodejní ceny v cenové hladině
        /// </summary>
        [Column("VychB")]
        [Description("Výchozí cena určená pro výpočet 2. – 5. prodejní ceny v cenové hladině")]
        public string PriceCalculation2_5 { get; set; }

        /// <summary>
        /// Způsob výpočtu 1. prodejní ceny v cenové hladině
        /// </summary>
        [Column("SpusobZmA")]
        [Description("Proměnná určuje způsob výpočtu 1. prodejní ceny v cenové hladině na základě definované výchozí ceny (SkZasCen.VychA) a kalkulovaného procenta (SkZasCen.Pozad1). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkZasCen.VychA = N, S). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně (SkZasCen.VychA = Z).")]
        public string PriceCalculationMode { get; set; }

        /// <summary>
        /// Způsob výpočtu 2. – 5. prodejní ceny v cenové hladině
        /// </summary>
        [Column("SpusobZmB")]
        [Description("Proměnná určuje způsob výpočtu 2. – 5. prodejní ceny v cenové hladině na základě definované výchozí ceny (SkZasCen.VychB) a kalkulovaných procent (SkZasCen.Pozad2..5). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkZasCen.VychB = N, S). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně nebo 1. prodejní ceně cenové hladiny (SkZasCen.VychB = {Z, 1}).")]
        public string PriceCalculationMode2_5 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 1. prodejní ceny cenové hladiny
        /// </summary>
        [Column("Pozad1")]
        [Description("Výše změny (kalkulace) v % pro výpočet 1. prodejní ceny cenové hladiny")]
        public decimal PercentageCalculation1 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 2. prodejní ceny cenové hladiny
        /// </summary>
        [Column("Pozad2")]
        [Description("Výše změny (kalkulace) v % pro výpočet 2. prodejní ceny cenové hladiny")]
        public decimal PercentageCalculation2 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 3. prodejní ceny cenové hladiny
        /// </summary>
        [Column("Pozad3")]
        [Description("Výše změny (kalkulace) v % pro výpočet 3. prodejní ceny cenové hladiny")]
        public decimal PercentageCalculation3 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 4. prodejní ceny cenové hladiny
        /// </summary>
        [Column("Pozad4")]
        [Description("Výše změny (kalkulace) v % pro výpočet 4. prodejní ceny cenové hladiny")]
        public decimal PercentageCalculation4 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 5. prodejní ceny cenové hladiny
        /// </summary>
        [Column("Pozad5")]
        [Description("Výše změny (kalkulace) v % pro výpočet 5. prodejní ceny cenové hladiny")]
        public decimal PercentageCalculation5 { get; set; }
    }
}
