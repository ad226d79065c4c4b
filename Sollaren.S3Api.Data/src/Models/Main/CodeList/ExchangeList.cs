using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

/// <summary>
/// Kurzovní lístek
/// </summary>
[Table("MenyVyp")]
[Description("Kurzovní lístek")]
public class ExchangeList
{
    /// <summary>
    /// Alfanumerický kód banky, pro kterou je kurzovní lístek definován
    /// </summary>
    [Key]
    [Column("Banka")]
    [Description("Alfanumerický kód banky, pro kterou je kurzovní lístek definován")]
    public string Bank_FK { get; set; }

    /// <summary>
    /// Pořadové číslo kurzovního lístku
    /// </summary>
    [Column("PorCislo")]
    [Description("Pořadové číslo kurzovního lístku")]
    public int Sequence { get; set; }

    /// <summary>
    /// Datum platnosti kurzovního lístku
    /// </summary>
    [Key]
    [Column("Datum")]
    [Description("Datum platnosti kurzovního lístku")]
    public DateTime Date { get; set; }
}
