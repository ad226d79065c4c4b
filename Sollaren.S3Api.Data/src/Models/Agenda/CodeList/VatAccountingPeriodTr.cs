/*
 * Maps a row of UcPrDPPJ, the per-period counterpart to the global settings in VatAccountingTr.
 * For one posting record (same Id) and one VAT period, it holds an account-movement code for each
 * VAT rate character, numbered 1 to 6 as in VatPeriod. Each _Id string has a navigation property
 * with the same number, and VatPeriod pairs with VatPeriodId.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

[Table("UcPrDPPJ")]
[Description("Zaúčtování DPH podle období DPH (daňová evidence)")]
public class VatAccountingPeriodTr
{
    /// <summary>
    /// Id alone is not unique here: it repeats the Id of the owning VatAccountingTr, which gathers
    /// several such rows in its Periods collection.
    /// </summary>
    [Column("Cislo")]
    [Description("ID zaúčtování DPH (viz proměnná UcPrDPHJ.Cislo)")]
    public int Id { get; set; }

    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }

    [Column("Obdobi")]
    [Description("ID období DPH (viz proměnná UcDPHObd.CisloObd)")]
    public int VatPeriodId { get; set; }

    [Column("PohDPH_1")]
    [Description("Zaúčtování pohybu DPH u první povahy (standardní snížené povahy) pro období DPH uvedené v proměnné UcPrDPPJ.Obd.")]
    public string AccountMovement_1_Id { get; set; }

    [Column("PohDPH_2")]
    [Description("Zaúčtování pohybu DPH u druhé povahy (standardní základní povahy) pro období DPH uvedené v proměnné UcPrDPPJ.Obd.")]
    public string AccountMovement_2_Id { get; set; }

    [Column("PohDPH_3")]
    [Description("Zaúčtování pohybu DPH u třetí povahy pro období DPH uvedené v proměnné UcPrDPPJ.Obd.")]
    public string AccountMovement_3_Id { get; set; }

    [Column("PohDPH_4")]
    [Description("Zaúčtování pohybu DPH u čtvrté povahy pro období DPH uvedené v proměnné UcPrDPPJ.Obd.")]
    public string AccountMovement_4_Id { get; set; }

    [Column("PohDPH_5")]
    [Description("Zaúčtování pohybu DPH u páté povahy pro období DPH uvedené v proměnné UcPrDPPJ.Obd.")]
    public string AccountMovement_5_Id { get; set; }

    [Column("PohDPH_6")]
    [Description("Zaúčtování pohybu DPH u šesté povahy pro období DPH uvedené v proměnné UcPrDPPJ.Obd.")]
    public string AccountMovement_6_Id { get; set; }

    /// <summary>
    /// The navigation properties carry no Column attribute, so none of them is read from a column
    /// of this table. Each AccountMovement_N matches the code held in AccountMovement_N_Id, and
    /// VatPeriod matches VatPeriodId.
    /// </summary>
    public VatPeriod VatPeriod { get; set; }

    public AccountMovement AccountMovement_1 { get; set; }

    public AccountMovement AccountMovement_2 { get; set; }

    public AccountMovement AccountMovement_3 { get; set; }

    public AccountMovement AccountMovement_4 { get; set; }

    public AccountMovement AccountMovement_5 { get; set; }

    public AccountMovement AccountMovement_6 { get; set; }
}
