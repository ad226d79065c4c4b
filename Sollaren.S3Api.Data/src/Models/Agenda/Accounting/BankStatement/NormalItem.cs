using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

/// <summary>
/// Normální účetní položka bankovního dokladu
/// </summary>
[Table("PolUcDBK")]
[Description("Normální účetní položka bankovního dokladu")]
public class NormalItem
{
    /// <summary>
    /// ID položky
    /// </summary>
    [Column("CisloPoloz")]
    [Description("ID položky")]
    public int Id { get; set; }
    /// <summary>
    /// Rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }
    /// <summary>
    /// ID dokladu (číslo řádku)
    /// </summary>
    [Column("CISLO")]
    [Description("ID dokladu (číslo řádku)")]
    public int BankStatement_FK { get; set; }
    /// <summary>
    /// Pořadí položky
    /// </summary>
    [Column("Poradi")]
    [Description("Pořadí položky")]
    public int Sequence { get; set; }
    /// <summary>
    /// Popis
    /// </summary>
    [Column("Popis")]
    [Description("Popis")]
    public string Description { get; set; }
    /// <summary>
    /// Jednotková cena v domácí měně
    /// </summary>
    [Column("Cena")]
    [Description("Jednotková cena v domácí měně")]
    public decimal UnitPriceHc { get; set; }
    /// <summary>
    /// Jednotková cena v měně dokladu
    /// </summary>
    [Column("Valuty")]
    [Description("Jednotková cena v měně dokladu")]
    public decimal UnitPrice { get; set; }
    /// <summary>
    /// Typ ceny
    /// Hodnoty:
    /// WithoutVat = 0 .. bez DPH
    /// OnlyVat = 2 .. jen DPH
    /// OnlyBase = 3 .. jen základ
    /// WithVat = 4 .. s DPH
    /// </summary>
    [Column("CenaTyp")]
    [Description("Typ cenyHodnoty:WithoutVat = 0 .. bez DPHOnlyVat = 2 .. jen DPHOnlyBase = 3 .. jen základWithVat = 4 .. s DPH")]
    public int PriceType { get; set; }
    /// <summary>
    /// Sazba DPH
    /// </summary>
    [Column("SazbaDPH")]
    [Description("Sazba DPH")]
    public decimal VatRate { get; set; }
    /// <summary>
    /// Měrná jednotka
    /// </summary>
    [Column("TextMJ")]
    [Description("Měrná jednotka")]
    public string AmountUnit { get; set; }
    /// <summary>
    /// Počet měrných jednotek
    /// </summary>
    [Column("PocetMJ")]
    [Description("Počet měrných jednotek")]
    public decimal Amount { get; set; }
    /// <summary>
    /// Předkontace
    /// </summary>
    [Column("PrKont")]
    [Description("Předkontace")]
    public string AccountAssignment_Fk { get; set; }
    /// <summary>
    /// Členění DPH
    /// </summary>
    [Column("Cleneni")]
    [Description("Členění DPH")]
    public string VatClassification_Fk { get; set; }
    /// <summary>
    /// Středisko
    /// </summary>
    [Column("Stred")]
    [Description("Středisko")]
    public string Centre_Fk { get; set; }
    /// <summary>
    /// Zakázka
    /// </summary>
    [Column("Zakazka")]
    [Description("Zakázka")]
    public string JobOrder_Fk { get; set; }
    /// <summary>
    /// Činnost
    /// </summary>
    [Column("Cinnost")]
    [Description("Činnost")]
    public string Operation_Fk { get; set; }
    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string Note { get; set; }
    /// <summary>
    /// Předmět plnění RPDP
    /// </summary>
    [Column("PredmPln")]
    [Description("Předmět plnění RPDP")]
    public string ReverseChargeCode_Fk { get; set; }
    /// <summary>
    /// Rozsah plnění RPDP
    /// </summary>
    [Column("RozsahRPDP")]
    [Description("Rozsah plnění RPDP")]
    public decimal ReverseChargeRange { get; set; }
}
