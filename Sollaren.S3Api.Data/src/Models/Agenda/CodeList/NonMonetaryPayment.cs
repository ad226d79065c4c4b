using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

/// <summary>
/// Nepeněžní platidla
/// </summary>
[Table("SzMj")]
[Description("Nepeněžní platidla")]
public class NonMonetaryPayment
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Key]
    [Column("ID")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// Datum a čas poslední změny záznamu
    /// </summary>
    [Column("LastChange")]
    [Description("Datum a čas poslední změny záznamu")]
    public DateTime LastChange { get; set; }


    /// <summary>
    /// Kód nepeněžního platidla
    /// </summary>
    [Key]
    [Column("Kod")]
    [Description("Kód nepeněžního platidla")]
    public string? Code { get; set; }


    /// <summary>
    /// Popis nepeněžního platidla
    /// </summary>
    [Column("Popis")]
    [Description("Popis nepeněžního platidla")]
    public string? Description { get; set; }


    /// <summary>
    /// Množství platidla, vůči kterému se přepočítává kurz resp. nominální částka platidla v domácí měně
    /// </summary>
    [Column("Mnozstvi")]
    [Description("Množství platidla, vůči kterému se přepočítává kurz resp. nominální částka platidla v domácí měně")]
    public int Amount { get; set; }


    /// <summary>
    /// Vystavitel platidla
    /// </summary>
    [Column("Vystavitel")]
    [Description("Vystavitel platidla")]
    public int Issuer_FK { get; set; }
    /// <summary>
    /// Issuer_FK is a non-nullable int, so every row holds an issuer number. Its name does not fit
    /// the "IssuerId" naming convention, so the link to Issuer is not inferred from the name alone.
    /// Issuer stays null until the company is loaded with the record.
    /// </summary>
    public Company? Issuer { get; set; }


    /// <summary>
    /// Variabilní symbol
    /// </summary>
    [Column("VarSymb")]
    [Description("Variabilní symbol")]
    public string? VariableSymbol { get; set; }


    /// <summary>
    /// Typ platidla
    /// </summary>
    [Column("TypPlatid")]
    [Description("Typ platidla")]
    public string? Type { get; set; }


    /// <summary>
    /// Typ dokladu pro zaúčtování nepeněžních plateb
    /// </summary>
    [Column("TypDokPlat")]
    [Description("Typ dokladu pro zaúčtování nepeněžních plateb")]
    public string? DocumentTypePayment_FK { get; set; }


    /// <summary>
    /// Typ dokladu pro zaúčtování vkladů provozních pokladen
    /// </summary>
    [Column("TypPolVkl")]
    [Description("Typ dokladu pro zaúčtování vkladů provozních pokladen")]
    public string? DocumentTypeDeposit_FK { get; set; }


    /// <summary>
    /// Typ dokladu pro zaúčtování výběrů provozních pokladen
    /// </summary>
    [Column("TypPolVyb")]
    [Description("Typ dokladu pro zaúčtování výběrů provozních pokladen")]
    public string? DocumentTypeCashout_FK { get; set; }


    /// <summary>
    /// Typ dokladu pro zaúčtování nepeněžních plateb – vratek
    /// </summary>
    [Column("TypDokVrat")]
    [Description("Typ dokladu pro zaúčtování nepeněžních plateb – vratek")]
    public string? DocumentTypeInversion_FK { get; set; }


    /// <summary>
    /// Číslo horké klávesy
    /// </summary>
    [Column("Hotkey")]
    [Description("Číslo horké klávesy")]
    public int HotKeyNumber { get; set; }


    /// <summary>
    /// QR platba na prodejce
    /// </summary>
    [Column("QRPlatba")]
    [Description("QR platba na prodejce")]
    public bool QRPayment { get; set; }
}
