using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

/// <summary>
/// Obec a PSČ
/// </summary>
[Table("Psc")]
[Description("Obec a PSČ")]
public class MunicipalityPostalCode
{
    /// <summary>
    /// Místo (obec)
    /// </summary>
    [Column("Misto")]
    [Description("Místo (obec)")]
    public string Municipality { get; set; }

    /// <summary>
    /// PSČ
    /// </summary>
    [Column("PSC")]
    [Description("PSČ")]
    public string PostalCode { get; set; }

    /// <summary>
    /// Pošta
    /// </summary>
    [Column("Posta")]
    [Description("Pošta")]
    public string Post { get; set; }

    /// <summary>
    /// Telefonní předvolba
    /// </summary>
    [Column("TelPred")]
    [Description("Telefonní předvolba")]
    public string PhonePrefix { get; set; }

    /// <summary>
    /// Kód státu
    /// </summary>
    [Column("KodStatu")]
    [Description("Kód státu")]
    public string CountryCode { get; set; }

    /// <summary>
    /// Oblast (např. kraj, okres)
    /// </summary>
    [Column("Oblast")]
    [Description("Oblast (např. kraj, okres)")]
    public string Region { get; set; }

    /// <summary>
    /// GPS souřadnice - šířka
    /// </summary>
    [Column("GPSSirka")]
    [Description("GPS souřadnice - šířka")]
    public long GpsLatitude { get; set; }

    /// <summary>
    /// GPS souřadnice - délka
    /// </summary>
    [Column("GPSDelka")]
    [Description("GPS souřadnice - délka")]
    public long GpsLongitude { get; set; }

    /// <summary>
    /// Proměnná má význam u PSČ, která se vyskytují duplicitně:
    /// </summary>
    [Column("Typ")]
    [Description("Proměnná má význam u PSČ, která se vyskytují duplicitně:")]
    public int Typ { get; set; }
}
