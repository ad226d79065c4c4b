using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

/// <summary>
/// Zaúčtování DPH podle období DPH (podvojné účetnictví)
/// </summary>
[Table("UcPrDPP")]
[Description("Zaúčtování DPH podle období DPH (podvojné účetnictví)")]
public class VatAccountingPeriodAcc
{
    /// <summary>
    /// ID zaúčtování DPH (viz proměnná UcPrDPH.Cislo)
    /// </summary>
    [Column("Cislo")]
    [Description("ID zaúčtování DPH (viz proměnná UcPrDPH.Cislo)")]
    public int Id { get; set; }


    /// <summary>
    /// Rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }


    /// <summary>
    /// ID období DPH (viz proměnná UcDPHObd.CisloObd)
    /// </summary>
    [Column("Obdobi")]
    [Description("ID období DPH (viz proměnná UcDPHObd.CisloObd)")]
    public int VatPeriodId { get; set; }


    /// <summary>
    /// Účet MD pro zaúčtování částky DPH u první povahy (standardní snížené povahy) pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcMD_1")]
    [Description("Účet MD pro zaúčtování částky DPH u první povahy (standardní snížené povahy) pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountDebits_1_Id { get; set; }


    /// <summary>
    /// Účet MD pro zaúčtování částky DPH u druhé povahy (standardní základní povahy) pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcMD_2")]
    [Description("Účet MD pro zaúčtování částky DPH u druhé povahy (standardní základní povahy) pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountDebits_2_Id { get; set; }


    /// <summary>
    /// Účet MD pro zaúčtování částky DPH u třetí povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcMD_3")]
    [Description("Účet MD pro zaúčtování částky DPH u třetí povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountDebits_3_Id { get; set; }


    /// <summary>
    /// Účet MD pro zaúčtování částky DPH u čtvrté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcMD_4")]
    [Description("Účet MD pro zaúčtování částky DPH u čtvrté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountDebits_4_Id { get; set; }


    /// <summary>
    /// Účet MD pro zaúčtování částky DPH u páté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcMD_5")]
    [Description("Účet MD pro zaúčtování částky DPH u páté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountDebits_5_Id { get; set; }


    /// <summary>
    /// Účet MD pro zaúčtování částky DPH u šesté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcMD_6")]
    [Description("Účet MD pro zaúčtování částky DPH u šesté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountDebits_6_Id { get; set; }


    /// <summary>
    /// Účet D pro zaúčtování částky DPH u první povahy (standardní snížené povahy) pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcD_1")]
    [Description("Účet D pro zaúčtování částky DPH u první povahy (standardní snížené povahy) pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountCredits_1_Id { get; set; }


    /// <summary>
    /// Účet D pro zaúčtování částky DPH u druhé povahy (standardní základní povahy) pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcD_2")]
    [Description("Účet D pro zaúčtování částky DPH u druhé povahy (standardní základní povahy) pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountCredits_2_Id { get; set; }


    /// <summary>
    /// Účet D pro zaúčtování částky DPH u třetí povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcD_3")]
    [Description("Účet D pro zaúčtování částky DPH u třetí povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountCredits_3_Id { get; set; }


    /// <summary>
    /// Účet D pro zaúčtování částky DPH u čtvrté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcD_4")]
    [Description("Účet D pro zaúčtování částky DPH u čtvrté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountCredits_4_Id { get; set; }


    /// <summary>
    /// Účet D pro zaúčtování částky DPH u páté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcD_5")]
    [Description("Účet D pro zaúčtování částky DPH u páté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountCredits_5_Id { get; set; }


    /// <summary>
    /// Účet D pro zaúčtování částky DPH u šesté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.
    /// </summary>
    [Column("UcD_6")]
    [Description("Účet D pro zaúčtování částky DPH u šesté povahy pro období DPH uvedené v proměnné UcPrDPP.Obd.")]
    public string? AccountCredits_6_Id { get; set; }
    /// <summary>
    /// VatPeriodId follows the "&lt;navigation&gt;Id" naming pattern, so this pairing matches by
    /// name. The period's own ID is CisloObd, not an "Id" column.
    /// </summary>
    public VatPeriod? VatPeriod { get; set; }
    /// <summary>
    /// The suffix 1 to 6 is the VAT nature (povaha). Nature 1 is the standard reduced rate and
    /// nature 2 the standard basic rate. Each navigation pairs with the string property of the same
    /// name plus "_Id", for example AccountDebits_1 with AccountDebits_1_Id.
    /// </summary>
    public AccountChart? AccountDebits_1 { get; set; }
    /// <summary>
    /// Debit account for nature 2, the standard basic rate; pairs with AccountDebits_2_Id.
    /// </summary>
    public AccountChart? AccountDebits_2 { get; set; }
    /// <summary>
    /// Debit account for nature 3; pairs with AccountDebits_3_Id.
    /// </summary>
    public AccountChart? AccountDebits_3 { get; set; }
    /// <summary>
    /// Debit account for nature 4; pairs with AccountDebits_4_Id.
    /// </summary>
    public AccountChart? AccountDebits_4 { get; set; }
    /// <summary>
    /// Debit account for nature 5; pairs with AccountDebits_5_Id.
    /// </summary>
    public AccountChart? AccountDebits_5 { get; set; }
    /// <summary>
    /// Debit account for nature 6; pairs with AccountDebits_6_Id.
    /// </summary>
    public AccountChart? AccountDebits_6 { get; set; }
    /// <summary>
    /// Credit accounts follow in the same order. All twelve navigations share the type
    /// AccountChart, so every pairing has to be stated explicitly.
    /// </summary>
    public AccountChart? AccountCredits_1 { get; set; }
    /// <summary>
    /// Credit account for nature 2, the standard basic rate; pairs with AccountCredits_2_Id.
    /// </summary>
    public AccountChart? AccountCredits_2 { get; set; }
    /// <summary>
    /// Credit account for nature 3; pairs with AccountCredits_3_Id.
    /// </summary>
    public AccountChart? AccountCredits_3 { get; set; }
    /// <summary>
    /// Credit account for nature 4; pairs with AccountCredits_4_Id.
    /// </summary>
    public AccountChart? AccountCredits_4 { get; set; }
    /// <summary>
    /// Credit account for nature 5; pairs with AccountCredits_5_Id.
    /// </summary>
    public AccountChart? AccountCredits_5 { get; set; }
    /// <summary>
    /// Credit account for nature 6; pairs with AccountCredits_6_Id.
    /// </summary>
    public AccountChart? AccountCredits_6 { get; set; }
}
