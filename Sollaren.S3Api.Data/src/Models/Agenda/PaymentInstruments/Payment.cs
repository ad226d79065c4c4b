using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;

/// <summary>
/// Úhrady dokladů s přesnou definicí databázového modelu
/// </summary>
[Table("Uhrady")]
[Description("Úhrady dokladů")]
public class Payment
{
    /// <summary>
    /// ID (jedinečný identifikátor) úhrady
    /// </summary>
    [Column("ID_Uhrady")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// ID (číslo řádku) hrazeného dokladu
    /// </summary>
    [Column("CisloHDokl")]
    [Description("ID (číslo řádku) hrazeného dokladu")]
    public int PaidDocumentId { get; set; }

    /// <summary>
    /// Druh hrazeného dokladu
    /// </summary>
    [Column("TypeHDokl")]
    [Description("Druh hrazeného dokladu")]
    public string PaidDocumentType { get; set; } = null!;

    /// <summary>
    /// Číselné označení účetního roku (např. 2019), do kterého fyzicky spadá hrazený doklad
    /// </summary>
    [Column("HRok")]
    [Description("Číselné označení účetního roku (např. 2019), do kterého fyzicky spadá hrazený doklad.")]
    public int PaidDocumentYear { get; set; }

    /// <summary>
    /// ID (číslo řádku) hradicího dokladu
    /// </summary>
    [Column("CisloUDokl")]
    [Description("ID (číslo řádku) hradicího dokladu")]
    public int PaymentDocumentId { get; set; }

    /// <summary>
    /// Druh hradicího dokladu
    /// </summary>
    [Column("TypeUDokl")]
    [Description("Druh hradicího dokladu")]
    public string PaymentDocumentType { get; set; } = null!;

    /// <summary>
    /// Číselné označení účetního roku (např. 2019), do kterého fyzicky spadá hradicí doklad
    /// </summary>
    [Column("URok")]
    [Description("Číselné označení účetního roku (např. 2019), do kterého fyzicky spadá hradicí doklad.")]
    public int PaymentDocumentYear { get; set; }
    
    /// <summary>
    /// Povaha hradicího dokladu (příjem, výdej)
    /// </summary>
    [Column("Prijem")]
    [Description("Povaha hradicího dokladu (příjem, výdej)")]
    public bool IsReceipt { get; set; }
    
    /// <summary>
    /// Druh úhrady
    /// </summary>
    [Column("TypUhrady")]
    [Description("Úhrada přecenění")]
    public string? Revaluation { get; set; }

    /// <summary>
    /// Měna vystavení hrazeného dokladu
    /// </summary>
    [Column("MenaVystav")]
    [Description("Měna vystavení hrazeného dokladu. Hodnota se přebírá z hlavičky hrazeného dokladu (proměnná Mena). " +
                 "Při neexistenci cizí měny je hodnota proměnné rovna symbolu domácí měny z nastavení účetního roku (případně je proměnná nevyplněna).")]
    public string PaidDocumentCurrency_FK { get; set; } = null!;

    /// <summary>
    /// Částka úhrady v domácí měně
    /// </summary>
    [Column("Castka")]
    [Description("Částka úhrady v domácí měně")]
    public decimal PaymentDocumentAmountHc { get; set; }

    /// <summary>
    /// Částka úhrady v měně úhrady
    /// </summary>
    [Column("CastkaVMU")]
    [Description("Částka úhrady v měně úhrady (proměnná Uhrady.MenaUhrady)")]
    public decimal PaymentDocumentAmount { get; set; }

    /// <summary>
    /// Měna úhrady
    /// </summary>
    [Column("MenaUhrady")]
    [Description("Měna úhrady (měna vystavení hradicího dokladu). " +
                 "Hodnota se přebírá z hlavičky hradicího dokladu (proměnná Mena). " +
                 "Při neexistenci cizí měny je hodnota proměnné rovna symbolu domácí měny z nastavení účetního roku (případně je proměnná nevyplněna).")]
    public string PaymentDocumentCurrency_FK { get; set; } = null!;

    /// <summary>
    /// Hodnota kurzu hrazeného dokladu
    /// </summary>
    [Column("KursDV")]
    [Description("Hodnota kurzu domácí měny vůči definovanému množství (Uhrady.PocetDV) měny vystavení hrazeného dokladu (Uhrady.MenaVystav)")]
    public decimal PaidDocumentExchangeRate { get; set; }
    
    /// <summary>
    /// Množství hrazeného dokladu vzhledem k hodnotě kurzu
    /// </summary>
    [Column("PocetDV")]
    [Description("Množství měny vystavení hrazeného dokladu (Uhrady.MenaVystav) vzhledem k hodnotě kurzu (Uhrady.KursDV)")]
    public int PaidDocumentExchangeRateAmount { get; set; }

    
    /// <summary>
    /// Hodnota kurzu hradicího dokladu
    /// </summary>
    [Column("KursDU")]
    [Description("Hodnota kurzu domácí měny vůči definovanému množství (Uhrady.PocetDU) měny úhrady (Uhrady.MenaUhrady)")]
    public decimal PaymentDocumentExchangeRate { get; set; }
    
    /// <summary>
    /// Množství hradicího dokladu vzhledem k hodnotě kurzu
    /// </summary>
    [Column("PocetDU")]
    [Description("Množství měny úhrady (Uhrady.MenaUhrady) vzhledem k hodnotě kurzu (Uhrady.KursDU)")]
    public int PaymentDocumentExchangeRateAmount { get; set; }

    /// <summary>
    /// Částka úhrady v měně hrazeného dokladu
    /// </summary>
    [Column("Valuty")]
    [Description("Částka úhrady v měně vystavení hrazeného dokladu (proměnná Uhrady.MenaVystav)")]
    public decimal PaidDocumentAmount { get; set; }
    
    /// <summary>
    /// Druh kurzového rozdílu
    /// </summary>
    [Column("KurzRozd")]
    [Description("Druh kurzového rozdílu, který vzniká při odlišném kurzu na hradicím a hrazeném dokladu, popř. v rámci přecenění (viz proměnná TypUhrady).")]
    public string? RateDifferenceType { get; set; }
    
    /// <summary>
    /// Id interního dokladu
    /// </summary>
    [Column("KurzRozd_FL_IntDokl")]
    [Description("Pokud KurzRozd = T nebo I, tak rovno ID interního dokladu (IntDokl.Cislo) pro zachycení kurzového rozdílu. " +
                 "Interní doklad se nachází v účetním roce, který je uveden v proměnné URok.")]
    public int RateDifferenceInternalDocumentId { get; set; }
    
    /// <summary>
    /// Způsob úhrady
    /// </summary>
    [Column("Uhrada")]
    [Description("Způsob úhrady. " +
                 "Proměnné Uhrada a Platidlo jsou určeny pro úhrady faktur, které jsou vytvářeny na základě nepeněžních platidel a dále při platbě kartou a platbě na dobírku. " +
                 "Způsob přebírání údajů z faktury do hradicího dokladu je v těchto případech odlišný.")]
    public int PaymentMethod { get; set; }
    
    /// <summary>
    /// Nepeněžní platidlo
    /// </summary>
    [Column("Platidlo")]
    [Description("Kód nepeněžního platidla")]
    public string? NonMonetaryPayment_FK { get; set; } = null!;

    /// <summary>
    /// Poznámka k úhradě
    /// </summary>
    [Column("Poznamka")]
    [Description("Poznámka k úhradě")]
    public string Note { get; set; } = null!;
}
