using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;

/// <summary>
/// Platidla na dokladech s přesnou definicí databázového modelu
/// </summary>
[Table("SzObPol")]
[Description("Platidla na dokladech")]
public class PaymentMean
{
    /// <summary>
    /// ID dokladu (číslo řádku)
    /// </summary>
    [Column("CDokladu")]
    [Description("ID dokladu (číslo řádku)")]
    public int DocumentId { get; set; }
    
    /// <summary>
    /// Rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }

    /// <summary>
    /// Typ dokladu
    /// </summary>
    [Column("TypDokladu")]
    [Description("Typ dokladu")]
    public string DocumentType { get; set; } = null!;

    /// <summary>
    /// Kód nepeněžního platidla
    /// </summary>
    [Column("KodMj")]
    [Description("Kód nepeněžního platidla. Je roven hodnotě proměnné  SzMj.Kod.")]
    public string NonMonetaryPayment_FK { get; set; } = null!;

    /// <summary>
    /// Celková peněžní částka platidla
    /// </summary>
    [Column("Castka")]
    [Description("Celková peněžní částka platidla v domácí měně podle počtu měrných jednotek")]
    public decimal Price { get; set; }

    /// <summary>
    /// Počet měrných jednotek platidla
    /// </summary>
    [Column("MnozstviMJ")]
    [Description("Počet měrných jednotek platidla")]
    public decimal Amount { get; set; }
}
