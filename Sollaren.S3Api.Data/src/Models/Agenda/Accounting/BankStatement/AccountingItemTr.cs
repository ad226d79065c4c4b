using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

/// <summary>
/// Bankovní doklady (účetní položky)
/// </summary>
[Table("RozJUBK")]
[Description("Rozúčtovací účetní položky bankovních dokladů")]
public class AccountingItemTr
{
    /// <summary>
    /// ID položky
    /// </summary>
    [Column("Cislo")]
    [Description("ID položky")]
    public int Id { get; set; }
    /// <summary>
    /// Popis
    /// </summary>
    [Column("Popis")]
    [Description("Popis")]
    public string Description { get; set; }
    /// <summary>
    /// Částka
    /// </summary>
    [Column("Castka")]
    [Description("Částka")]
    public decimal Amount { get; set; }
    /// <summary>
    /// Variabilní symbol
    /// </summary>
    [Column("VarSym")]
    [Description("Variabilní symbol")]
    public string VariableSymbol { get; set; }
    /// <summary>
    /// Identifikační číslo (IČ) adresy
    /// </summary>
    [Column("ICO")]
    [Description("Identifikační číslo (IČ) adresy")]
    public string IdentificationNumber { get; set; }
    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Pozn")]
    [Description("Poznámka")]
    public string Note { get; set; }
    /// <summary>
    /// Typ ceny
    /// Hodnoty:
    /// Base = 0 .. Základ
    /// Vat = 1 .. DPH
    /// </summary>
    [Column("TypCena")]
    [Description("Typ cenyHodnoty:Base = 0 .. ZákladVat = 1 .. DPH")]
    public bool PriceType { get; set; }
    /// <summary>
    /// Sazba DPH
    /// </summary>
    [Column("SazbaDPH")]
    [Description("Sazba DPH")]
    public decimal VatRate { get; set; }
    /// <summary>
    /// Rok entity
    /// </summary>
    [Column("Year")]
    [Description("Rok entity")]
    public int Year { get; set; }
    /// <summary>
    /// Číslo dokladu (ID řádku)
    /// </summary>
    [Column("CisDokladu")]
    [Description("Číslo dokladu (ID řádku)")]
    public int BankStatement_Fk { get; set; }
    /// <summary>
    /// ID firmy (adresy)
    /// </summary>
    [Column("AdCislo")]
    [Description("ID firmy (adresy)")]
    public int Company_Fk { get; set; }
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
    /// Zkratka účetního pohybu
    /// </summary>
    [Column("Pohyb")]
    [Description("Zkratka účetního pohybu")]
    public string AccountMovement_Fk { get; set; }
}
