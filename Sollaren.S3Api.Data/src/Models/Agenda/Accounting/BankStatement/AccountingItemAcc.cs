/*
 * Maps one row of the RozPUBK table, an allocation accounting line of a bank document, onto plain
 * properties through Table and Column attributes. Description attributes carry each column's
 * meaning in Czech. The class declares no behaviour and no navigation properties.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

[Table("RozPUBK")]
[Description("Rozúčtovací účetní položky bankovních dokladů")]
public class AccountingItemAcc
{
    #region Data

    [Column("Cislo")]
    [Description("ID položky")]
    public int Id { get; set; }
    [Column("Popis")]
    [Description("Popis")]
    public string Description { get; set; }
    /// <summary>
    /// Money amount of this line, unlike NormalItem.Amount, which is a quantity of units.
    /// </summary>
    [Column("Castka")]
    [Description("Částka")]
    public decimal Amount { get; set; }
    [Column("ParSym")]
    [Description("Párovací symbol")]
    public string PairingSymbol { get; set; }
    [Column("ParICO")]
    [Description("Identifikační číslo (IČ) adresy")]
    public string IdentificationNumber { get; set; }
    [Column("Pozn")]
    [Description("Poznámka")]
    public string Note { get; set; }
    /// <summary>
    /// Mapped as bool although its Description lists numeric codes: false stands for code 0 (tax
    /// base) and true for code 1 (VAT).
    /// </summary>
    [Column("TypCena")]
    [Description("Typ cenyHodnoty:Base = 0 .. ZákladVat = 1 .. DPH")]
    public bool PriceType { get; set; }
    [Column("SazbaDPH")]
    [Description("Sazba DPH")]
    public decimal VatRate { get; set; }
    [Column("Year")]
    [Description("Rok entity")]
    public int Year { get; set; }

    /// <summary>
    /// Links the line to its bank document by that document's row number. Like every _Fk member
    /// here, it is a raw key value, so callers do the joining.
    /// </summary>
    [Column("CisDokladu")]
    [Description("Číslo dokladu (ID řádku)")]
    public int BankStatement_Fk { get; set; }
    [Column("AdCislo")]
    [Description("ID firmy (adresy)")]
    public int Company_Fk { get; set; }
    [Column("Stred")]
    [Description("Středisko")]
    public string Centre_Fk { get; set; }
    [Column("Zakazka")]
    [Description("Zakázka")]
    public string JobOrder_Fk { get; set; }
    [Column("Cinnost")]
    [Description("Činnost")]
    public string Operation_Fk { get; set; }
    [Column("Pohyb")]
    [Description("Zkratka účetního pohybu")]
    public string AccountMovement_Fk { get; set; }
    /// <summary>
    /// Debit (MD) account code. Together with AccountCredits_Fk it gives both sides of the posting.
    /// </summary>
    [Column("UcMD")]
    [Description("Účet Má dáti (MD)")]
    public string AccountDebits_Fk { get; set; }
    [Column("UcD")]
    [Description("Účet Dal (D)")]
    public string AccountCredits_Fk { get; set; }
    #endregion
}
