using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

/// <summary>
/// Kurz
/// </summary>
[Table("MenyKL")]
[Description("Kurz")]
public class ExchangeRate
{
    /// <summary>
    /// Alfanumerický kód banky, pro kterou je kurz (kurzovní lístek) definován
    /// </summary>
    [Key]
    [Column("Banka")]
    [Description("Alfanumerický kód banky, pro kterou je kurz (kurzovní lístek) definován")]
    public string Bank_FK { get; set; }

    /// <summary>
    /// Datum platnosti kurzu (kurzovního lístku)
    /// </summary>
    [Key]
    [Column("Datum")]
    [Description("Datum platnosti kurzu (kurzovního lístku)")]
    public DateTime Date { get; set; }

    /// <summary>
    /// ISO kód cizí měny
    /// </summary>
    [Key]
    [Column("Kod")]
    [Description("ISO kód cizí měny")]
    public string Currency_FK { get; set; }
        
    /// <summary>
    /// Stát nebo území, ve kterém se cizí měna používá
    /// </summary>
    [Column("Zeme")]
    [Description("Stát nebo území, ve kterém se cizí měna používá")]
    public string Country { get; set; }
        
    /// <summary>
    /// Množství jednotek cizí měny vzhledem k hodnotě kurzu
    /// </summary>
    [Column("Mnozstvi")]
    [Description("Množství jednotek cizí měny vzhledem k hodnotě kurzu")]
    public int ExchangeRateAmount { get; set; }
        
    /// <summary>
    /// Kurz - devizy střed (NB střed)
    /// </summary>
    [Column("NBStred")]
    [Description("Kurz - devizy střed (NB střed)")]
    public decimal ForeignExchangeAverage { get; set; }
        
    /// <summary>
    /// Kurz - devizy nákup
    /// </summary>
    [Column("DevizyNaku")]
    [Description("Kurz - devizy nákup")]
    public decimal ForeignExchangePurchase { get; set; }
        
    /// <summary>
    /// Kurz - devizy prodej
    /// </summary>
    [Column("DevizyProd")]
    [Description("Kurz - devizy prodej")]
    public decimal ForeignExchangeSale { get; set; }
        
    /// <summary>
    /// Kurz - valuty nákup
    /// </summary>
    [Column("ValutyNaku")]
    [Description("Kurz - valuty nákup")]
    public decimal CurrencyPurchase { get; set; }
        
    /// <summary>
    /// Kurz - valuty prodej
    /// </summary>
    [Column("ValutyProd")]
    [Description("Kurz - valuty prodej")]
    public decimal CurrencySale { get; set; }

    /// <summary>
    /// Navigation to the bank this rate belongs to, matched by Bank_FK. Rates are keyed by bank,
    /// date and currency, so one bank has one row per currency for each dated exchange list.
    /// </summary>
    public Bank Bank { get; set; }
    /// <summary>
    /// Navigation to the currency, matched by Currency_FK. The rate values apply to
    /// ExchangeRateAmount units of this currency; for example, an amount of 100 with an average of
    /// 15.5 means 100 units cost 15.5, so one unit costs 0.155.
    /// </summary>
    public Models.Agenda.CodeList.Currency Currency { get; set; }
}
