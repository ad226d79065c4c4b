using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

/// <summary>
/// Číselná řada
/// </summary>
[Table("CisRady")]
[Description("Číselná řada")]
public class NumericalSerie
{
    /// <summary>
    /// Označení číselné řady
    /// </summary>
    [Key]
    [Column("Rada")]
    [Description("Označení číselné řady")]
    public string? Prefix { get; set; }


    /// <summary>
    /// Rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }


    /// <summary>
    /// Pořadové číslo
    /// </summary>
    [Column("Cislo")]
    [Description("Pořadové číslo")]
    public int Number { get; set; }


    /// <summary>
    /// Uvádět bezvýznamové nuly
    /// </summary>
    [Column("Nuly")]
    [Description("Uvádět bezvýznamové nuly")]
    public bool IsNonSignificantZeros { get; set; }


    /// <summary>
    /// Počet míst
    /// </summary>
    [Column("PocetMist")]
    [Description("Počet míst")]
    public int NumberOfPlaces { get; set; }


    /// <summary>
    /// Název číselné řady
    /// </summary>
    [Column("Nazev")]
    [Description("Název číselné řady")]
    public string? Name { get; set; }


    /// <summary>
    /// Platnost pro faktury vydané
    /// </summary>
    [Column("VF")]
    [Description("Platnost pro faktury vydané")]
    public bool IsInvoicesIssued { get; set; }


    /// <summary>
    /// Platnost pro faktury přijaté
    /// </summary>
    [Column("PF")]
    [Description("Platnost pro faktury přijaté")]
    public bool IsInvoicesReceived { get; set; }


    /// <summary>
    /// Platnost pro příjmy do pokladny
    /// </summary>
    [Column("PP")]
    [Description("Platnost pro příjmy do pokladny")]
    public bool IsCashVouchersReceived { get; set; }


    /// <summary>
    /// Platnost pro výdaje z pokladny
    /// </summary>
    [Column("VP")]
    [Description("Platnost pro výdaje z pokladny")]
    public bool IsCashVouchersIssued { get; set; }


    /// <summary>
    /// Platnost pro příjmy na účet
    /// </summary>
    [Column("PU")]
    [Description("Platnost pro příjmy na účet")]
    public bool IsBankStatementsReceived { get; set; }


    /// <summary>
    /// Platnost pro výdaje z účtu
    /// </summary>
    [Column("VU")]
    [Description("Platnost pro výdaje z účtu")]
    public bool IsBankStatementsIssued { get; set; }


    /// <summary>
    /// Platnost pro závazky
    /// </summary>
    [Column("ZA")]
    [Description("Platnost pro závazky")]
    public bool IsLiabilities { get; set; }


    /// <summary>
    /// Platnost pro pohledávky
    /// </summary>
    [Column("PO")]
    [Description("Platnost pro pohledávky")]
    public bool IsReceivables { get; set; }


    /// <summary>
    /// Platné pro interní doklady
    /// </summary>
    [Column("ID")]
    [Description("Platné pro interní doklady")]
    public bool IsInternalDocuments { get; set; }


    /// <summary>
    /// Platné pro prodejky
    /// </summary>
    [Column("SJ")]
    [Description("Platné pro prodejky")]
    public bool IsSaleSlips { get; set; }


    /// <summary>
    /// Platné pro výdejky
    /// </summary>
    [Column("SV")]
    [Description("Platné pro výdejky")]
    public bool IsIssueSlips { get; set; }


    /// <summary>
    /// Platné pro dodací listy vydané
    /// </summary>
    [Column("DL")]
    [Description("Platné pro dodací listy vydané")]
    public bool IsIssuedDeliveryNotes { get; set; }


    /// <summary>
    /// Platné pro příjemky
    /// </summary>
    [Column("SM")]
    [Description("Platné pro příjemky")]
    public bool IsReceivedSlips { get; set; }


    /// <summary>
    /// Platné pro dodací listy přijaté
    /// </summary>
    [Column("PD")]
    [Description("Platné pro dodací listy přijaté")]
    public bool IsReceivedDeliveryNotes { get; set; }


    /// <summary>
    /// Platné pro převodky
    /// </summary>
    [Column("SD")]
    [Description("Platné pro převodky")]
    public bool IsTransferNotes { get; set; }


    /// <summary>
    /// Platné pro výrobky
    /// </summary>
    [Column("SA")]
    [Description("Platné pro výrobky")]
    public bool IsProductionNotes { get; set; }


    /// <summary>
    /// Platné pro objednávky přijaté
    /// </summary>
    [Column("PZ")]
    [Description("Platné pro objednávky přijaté")]
    public bool IsReceivedOrders { get; set; }


    /// <summary>
    /// Platné pro objednávky vydané
    /// </summary>
    [Column("VO")]
    [Description("Platné pro objednávky vydané")]
    public bool IsIssuedOrders { get; set; }


    /// <summary>
    /// Platné pro nabídky vydané
    /// </summary>
    [Column("Na")]
    [Description("Platné pro nabídky vydané")]
    public bool IsIssuedOffers { get; set; }


    /// <summary>
    /// Platné pro nabídky přijaté
    /// </summary>
    [Column("NP")]
    [Description("Platné pro nabídky přijaté")]
    public bool IsReceivedOffers { get; set; }


    /// <summary>
    /// Platné pro poptávky vydané
    /// </summary>
    [Column("PtV")]
    [Description("Platné pro poptávky vydané")]
    public bool IsIssuedInquiries { get; set; }


    /// <summary>
    /// Platné pro poptávky přijaté
    /// </summary>
    [Column("PtP")]
    [Description("Platné pro poptávky přijaté")]
    public bool IsReceivedInquiries { get; set; }


    /// <summary>
    /// Platné pro inventurní doklady
    /// </summary>
    [Column("Inv")]
    [Description("Platné pro inventurní doklady")]
    public bool IsStocktakingDocuments { get; set; }


    /// <summary>
    /// Platné pro obchodní zakázky
    /// </summary>
    [Column("Zak")]
    [Description("Platné pro obchodní zakázky")]
    public bool IsJobOrders { get; set; }


    /// <summary>
    /// Platné pro cestovní příkazy
    /// </summary>
    [Column("KJCP")]
    [Description("Platné pro cestovní příkazy")]
    public bool IsTravelingOrders { get; set; }


    /// <summary>
    /// Stred
    /// </summary>
    [ForeignKey("Centre.ShortCut")]
    [Column("Stred")]
    [Description("Stred")]
    public string? Centre_FK { get; set; }
    /// <summary>
    /// Centre_FK is a nullable string, so a series may have no centre, and then Centre is null.
    /// Centre is also null whenever the related row was not loaded with the series.
    /// </summary>
    public Centre? Centre { get; set; }


    /// <summary>
    /// Pozn
    /// </summary>
    [Column("Pozn")]
    [Description("Pozn")]
    public string? Note { get; set; }


    /// <summary>
    /// Platné pro servisy
    /// </summary>
    [Column("Srv")]
    [Description("Platné pro servisy")]
    public bool IsServices { get; set; }


    /// <summary>
    /// Platné pro opravy
    /// </summary>
    [Column("Opr")]
    [Description("Platné pro opravy")]
    public bool IsRepairs { get; set; }

    /// <summary>
    /// FreeNumbers is null unless it is loaded explicitly; treat null as "not loaded", not as "no
    /// free numbers". Only Prefix carries [Key] here, so Year is not part of this entity's
    /// identity.
    /// </summary>
    public IEnumerable<FreeNumber>? FreeNumbers { get; set; }
}
