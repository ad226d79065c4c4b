using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;

/// <summary>
/// Úhrady dokladů - daňová evidence s přesnou definicí databázového modelu
/// </summary>
[Table("PDUhrady")]
[Description("Úhrady dokladů - daňová evidence")]
public class PaymentTr
{
    /// <summary>
    /// ID (jedinečný identifikátor) úhrady - daňová evidence
    /// </summary>
    [Column("ID_PDUhrady")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// Id úhrady
    /// </summary>
    [Column("FL_Uhrady")]
    [Description("ID úhrady (viz vazební proměnná Uhrady.ID_Uhrady)")]
    public int Payment_FK { get; set; }

    /// <summary>
    /// Zkratka předkontace
    /// </summary>
    [Column("Kontace")]
    [Description("Zkratka předkontace")]
    public string AccountAssignmentTr_FK { get; set; } = null!;

    /// <summary>
    /// Zkratka střediska
    /// </summary>
    [Column("Stredisko")]
    [Description("Zkratka střediska")]
    public string? Centre_FK { get; set; }

    /// <summary>
    /// Zkratka zakázky
    /// </summary>
    [Column("Zakazka")]
    [Description("Zkratka zakázky")]
    public string? JobOrder_FK { get; set; }

    /// <summary>
    /// Zkratka činnosti
    /// </summary>
    [Column("Cinnost")]
    [Description("Zkratka činnosti")]
    public string? Operation_FK { get; set; }

    /// <summary>
    /// Částka základu daně
    /// </summary>
    [Column("Zaklad")]
    [Description("Částka základu daně za všechny povahy hrazeného dokladu")]
    public decimal BaseAmount { get; set; }

    /// <summary>
    /// Částka DPH v základní sazbě
    /// </summary>
    [Column("DPHZS")]
    [Description("Částka DPH v základní sazbě (u standardní základní povahy hrazeného dokladu)")]
    public decimal VatBasic { get; set; }

    /// <summary>
    /// Částka DPH ve snížené sazbě
    /// </summary>
    [Column("DPHSS")]
    [Description("Částka DPH ve snížené sazbě (u standardní snížené povahy hrazeného dokladu)")]
    public decimal VatReduced { get; set; }

    /// <summary>
    /// Částka DPH u třetí povahy podle období
    /// </summary>
    [Column("DPHExt3")]
    [Description("Částka DPH u třetí povahy podle období DPH hrazeného dokladu")]
    public decimal Vat_3 { get; set; }

    /// <summary>
    /// Částka DPH u čtvrté povahy podle období
    /// </summary>
    [Column("DPHExt4")]
    [Description("Částka DPH u čtvrté povahy podle období DPH hrazeného dokladu")]
    public decimal Vat_4 { get; set; }

    /// <summary>
    /// Částka DPH u páté povahy podle období
    /// </summary>
    [Column("DPHExt5")]
    [Description("Částka DPH u páté povahy podle období DPH hrazeného dokladu")]
    public decimal Vat_5 { get; set; }

    /// <summary>
    /// Částka DPH u šesté povahy podle období
    /// </summary>
    [Column("DPHExt6")]
    [Description("Částka DPH u šesté povahy podle období DPH hrazeného dokladu")]
    public decimal Vat_6 { get; set; }

    /// <summary>
    /// Kurzový zisk nebo ztráta v základu daně
    /// </summary>
    [Column("WLZaklady")]
    [Description("Kurzový zisk nebo ztráta v základu daně za všechny povahy hrazeného dokladu")]
    public decimal RateDifferenceBaseAmount { get; set; }

    /// <summary>
    /// Kurzový zisk nebo ztráta ve snížené sazbě DPH
    /// </summary>
    [Column("WLDPH1")]
    [Description("Kurzový zisk nebo ztráta ve snížené sazbě DPH (u standardní snížené povahy hrazeného dokladu)")]
    public decimal RateDifferenceVatReduced { get; set; }

    /// <summary>
    /// Kurzový zisk nebo ztráta v základní sazbě DPH
    /// </summary>
    [Column("WLDPH2")]
    [Description("Kurzový zisk nebo ztráta v základní sazbě DPH (u standardní základní povahy hrazeného dokladu)")]
    public decimal RateDifferenceVatBasic { get; set; }

    /// <summary>
    /// Kurzový zisk nebo ztráta u třetí povahy podle období
    /// </summary>
    [Column("WLDPH3")]
    [Description("Kurzový zisk nebo ztráta u třetí povahy podle období DPH hrazeného dokladu")]
    public decimal RateDifferenceVat_3 { get; set; }

    /// <summary>
    /// Kurzový zisk nebo ztráta u čtvrté povahy podle období
    /// </summary>
    [Column("WLDPH4")]
    [Description("Kurzový zisk nebo ztráta u čtvrté povahy podle období DPH hrazeného dokladu")]
    public decimal RateDifferenceVat_4 { get; set; }

    /// <summary>
    /// Kurzový zisk nebo ztráta u páté povahy podle období
    /// </summary>
    [Column("WLDPH5")]
    [Description("Kurzový zisk nebo ztráta u páté povahy podle období DPH hrazeného dokladu")]
    public decimal RateDifferenceVat_5 { get; set; }

    /// <summary>
    /// Kurzový zisk nebo ztráta u šesté povahy podle období
    /// </summary>
    [Column("WLDPH6")]
    [Description("Kurzový zisk nebo ztráta u šesté povahy podle období DPH hrazeného dokladu")]
    public decimal RateDifferenceVat_6 { get; set; }
}
