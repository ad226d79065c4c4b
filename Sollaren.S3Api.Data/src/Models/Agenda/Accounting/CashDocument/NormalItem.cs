/*
 * Maps one row of the PolUcDPK table, a normal accounting line of a cash voucher, onto properties
 * through Table and Column attributes. Each line points at its voucher through CashVoucher_Fk,
 * which holds CashVoucher.Id, and Sequence orders the lines within that voucher.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument;

[Table("PolUcDPK")]
[Description("Normální účetní položky pokladních dokladů")]
public class NormalItem
{
    #region Data

    [Column("CisloPoloz")]
    [Description("ID položky")]
    public int Id { get; set; }
    [Column("CISLO")]
    [Description("ID dokladu (číslo řádku)")]
    public int CashVoucher_Fk { get; set; }
    [Column("Poradi")]
    [Description("Pořadí položky")]
    public int Sequence { get; set; }
    [Column("Popis")]
    [Description("Popis")]
    public string Description { get; set; }
    /// <summary>
    /// Unit price in home currency. UnitPrice holds the same price in the document currency of the
    /// owning voucher, and PriceType tells whether either includes VAT.
    /// </summary>
    [Column("Cena")]
    [Description("Jednotková cena v domácí měně")]
    public decimal UnitPriceHc { get; set; }
    [Column("Valuty")]
    [Description("Jednotková cena v měně dokladu")]
    public decimal UnitPrice { get; set; }

    /// <summary>
    /// Price type code: 0 without VAT, 2 VAT only, 3 base only, 4 with VAT. Value 1 has no listed
    /// meaning.
    /// </summary>
    [Column("CenaTyp")]
    [Description("Typ cenyHodnoty:WithoutVat = 0 .. bez DPHOnlyVat = 2 .. jen DPHOnlyBase = 3 .. jen základWithVat = 4 .. s DPH")]
    public int PriceType { get; set; }
    [Column("SazbaDPH")]
    [Description("Sazba DPH")]
    public decimal VatRate { get; set; }
    [Column("TextMJ")]
    [Description("Měrná jednotka")]
    public string AmountUnit { get; set; }
    /// <summary>
    /// Quantity in the unit named by AmountUnit, not a money amount, unlike
    /// AccountingItemAcc.Amount.
    /// </summary>
    [Column("PocetMJ")]
    [Description("Počet měrných jednotek")]
    public decimal Amount { get; set; }
    [Column("PrKont")]
    [Description("Předkontace")]
    public string AccountAssignment_Fk { get; set; }
    [Column("Cleneni")]
    [Description("Členění DPH")]
    public string VatClassification_Fk { get; set; }
    [Column("Stred")]
    [Description("Středisko")]
    public string Centre_Fk { get; set; }
    [Column("Zakazka")]
    [Description("Zakázka")]
    public string JobOrder_Fk { get; set; }
    [Column("Cinnost")]
    [Description("Činnost")]
    public string Operation_Fk { get; set; }
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string Note { get; set; }
    /// <summary>
    /// Reverse-charge subject code and its extent; both relate to the voucher's StateReverseCharge.
    /// </summary>
    [Column("PredmPln")]
    [Description("Předmět plnění RPDP")]
    public string ReverseChargeCode { get; set; }
    [Column("RozsahRPDP")]
    [Description("Rozsah plnění RPDP")]
    public decimal ReverseChargeRange { get; set; }
    [Column("Year")]
    [Description("Rok entity")]
    public int Year { get; set; }
    #endregion
}
