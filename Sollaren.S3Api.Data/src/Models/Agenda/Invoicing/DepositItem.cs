using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Invoicing;

/// <summary>
/// Tabulka obsahuje záznamy vyúčtování spotřeby zálohy na vyúčtovací faktuře. 
/// </summary>
[Table("VyuctZF")]
[Description("Vyúčtování zálohových faktur")]
public class DepositItem
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Column("ID_VyuctZF")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// ID vyúčtovací faktury, na které byla vytvořena vyúčtovací položka odpočtu zálohy "s vazbou" na zaplacenou zálohu. 
    /// V případě faktury přijaté je proměnná rovna hodnotám vazebních proměnných PFaktury.Cislo (vyúčtovací faktura) a PFaktPol.Cislo (položka vyúčtovací faktury), 
    /// v případě faktury vydané je rovna hodnotám vazebních proměnných VFaktury.Cislo a VFaktPol.Cislo. 
    /// </summary>
    [Column("CisloVDokl")]
    [Description("ID vyúčtovací faktury, na které byla vytvořena vyúčtovací položka odpočtu zálohy \"s vazbou\" na zaplacenou zálohu. V případě faktury přijaté je proměnná rovna hodnotám vazebních proměnných PFaktury.Cislo (vyúčtovací faktura) a PFaktPol.Cislo (položka vyúčtovací faktury), v případě faktury vydané je rovna hodnotám vazebních proměnných VFaktury.Cislo a VFaktPol.Cislo.")]
    public int Invoice_FK { get; set; }

    /// <summary>
    /// Pořadí vyúčtovací položky odpočtu zálohy na vyúčtovací faktuře. 
    /// V případě faktury přijaté je proměnná rovna hodnotě vazební proměnné PFaktPol.Poradi, v případě faktury vydané je rovna hodnotě vazební proměnné VFaktPol.Poradi.
    /// </summary>
    [Column("CisloVPol")]
    [Description("Pořadí vyúčtovací položky odpočtu zálohy na vyúčtovací faktuře. V případě faktury přijaté je proměnná rovna hodnotě vazební proměnné PFaktPol.Poradi, v případě faktury vydané je rovna hodnotě vazební proměnné VFaktPol.Poradi.")]
    public int InvoiceItem_FK { get; set; }

    /// <summary>
    /// Číselné označení účetního roku (např. 2019), do kterého fyzicky spadá vyúčtovací faktura, na níž byla vytvořena vyúčtovací položka odpočtu zálohy.
    /// </summary>
    [Column("VRok")]
    [Description("Číselné označení účetního roku (např. 2019), do kterého fyzicky spadá vyúčtovací faktura, na níž byla vytvořena vyúčtovací položka odpočtu zálohy.\r\n")]
    public int InvoiceYear_FK { get; set; }

    /// <summary>
    /// Proměnná určuje druh vyúčtovací faktury, na které byla vytvořena vyúčtovací položka odpočtu zálohy.
    /// </summary>
    [Column("TypeVF")]
    [Description("Proměnná určuje druh vyúčtovací faktury, na které byla vytvořena vyúčtovací položka odpočtu zálohy.")]
    public string InvoiceType { get; set; }

    /// <summary>
    /// ID dokladu, kterým byla záloha zaplacena a na který má vazbu vyúčtovací položka odpočtu zálohy. 
    /// </summary>
    [Column("CisloZF")]
    [Description("ID dokladu, kterým byla záloha zaplacena a na který má vazbu vyúčtovací položka odpočtu zálohy.")]
    public int DepositDocumentId { get; set; }

    /// <summary>
    /// Proměnná určuje druh zálohového dokladu, kterým byla záloha zaplacena a na který má vazbu vyúčtovací položka odpočtu zálohy.
    /// </summary>
    [Column("TypeZF")]
    [Description("Proměnná určuje druh zálohového dokladu, kterým byla záloha zaplacena a na který má vazbu vyúčtovací položka odpočtu zálohy.")]
    public string DepositDocumentType { get; set; }

    /// <summary>
    /// Číselné označení účetního roku (např. 2019), do kterého fyzicky spadá zálohový doklad, na který má vazbu vyúčtovací položka odpočtu zálohy. 
    /// ID tohoto dokladu je uvedeno v proměnné VyuctZF.CisloZF.
    /// </summary>
    [Column("RokZF")]
    [Description("Číselné označení účetního roku (např. 2019), do kterého fyzicky spadá zálohový doklad, na který má vazbu vyúčtovací položka odpočtu zálohy. ID tohoto dokladu je uvedeno v proměnné VyuctZF.CisloZF.")]
    public int DepositDocumentYear { get; set; }

    /// <summary>
    /// Vyúčtovaná částka v odpočtu zálohy vyjádřená v domácí měně. 
    /// V případě kladného odpočtu nabývá proměnná záporné hodnoty, naopak v případě záporného odpočtu je proměnná tvořena kladnou hodnotou! 
    /// Na vyúčtovací faktuře snižuje (kladný odpočet) resp. navyšuje (záporný odpočet) celkovou částku určenou k úhradě. 
    /// Na zálohovém dokladu snižuje (kladný odpočet) resp. navyšuje (záporný odpočet) celkovou částku určenou k vyúčtování.
    /// V případě vypořádání zálohových dokladů ve formě „přeplatků“ (na vyúčtovací faktuře přijaté se jedná o vypořádání příjmového pokladního nebo bankovního dokladu,
    /// na vyúčtovací faktuře vydané se jedná o vypořádání výdajového pokladního nebo bankovního dokladu) je tomu naopak – záporný odpočet snižuje částku určenou k vyúčtování
    /// resp. kladný odpočet navyšuje částku k vyúčtování zálohového dokladu.
    /// </summary>
    [Column("CastkaZF")]
    [Description("Vyúčtovaná částka v odpočtu zálohy vyjádřená v domácí měně.  V případě kladného odpočtu nabývá proměnná záporné hodnoty, naopak v případě záporného odpočtu je proměnná tvořena kladnou hodnotou! Na vyúčtovací faktuře snižuje (kladný odpočet) resp. navyšuje (záporný odpočet) celkovou částku určenou k úhradě. Na zálohovém dokladu snižuje (kladný odpočet) resp. navyšuje (záporný odpočet) celkovou částku určenou k vyúčtování. V případě vypořádání zálohových dokladů ve formě „přeplatků“ (na vyúčtovací faktuře přijaté se jedná o vypořádání příjmového pokladního nebo bankovního dokladu, na vyúčtovací faktuře vydané se jedná o vypořádání výdajového pokladního nebo bankovního dokladu) je tomu naopak – záporný odpočet snižuje částku určenou k vyúčtování resp. kladný odpočet navyšuje částku k vyúčtování zálohového dokladu.")]
    public decimal AmountHc { get; set; }

    /// <summary>
    /// Totéž co datová proměnná CastkaZF s tím rozdílem, že se jedná o částku vyjádřenou v měně vystavení zálohového dokladu.
    /// </summary>
    [Column("CastkaVZF")]
    [Description("Totéž co datová proměnná CastkaZF s tím rozdílem, že se jedná o částku vyjádřenou v měně vystavení zálohového dokladu.")]
    public decimal Amount { get; set; }

    /// <summary>
    /// Příznak, že se jedná o poslední odpočet z daného dokladu zálohy (má vliv na nabídku zálohových dokladů k odpočtu).
    /// </summary>
    [Column("ZalFinal")]
    [Description("Příznak, že se jedná o poslední odpočet z daného dokladu zálohy (má vliv na nabídku zálohových dokladů k odpočtu).")]
    public bool IsFinalDeposit { get; set; }
}
