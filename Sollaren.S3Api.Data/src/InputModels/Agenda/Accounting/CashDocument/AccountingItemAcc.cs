/*
 * Accounting line of a cash document that books an optional amount between a debit account and a
 * credit account, with optional centre, job order, operation and VAT data.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;

public class AccountingItemAcc
{
    /// <summary>
    /// [Required] is checked only when DataAnnotations validation runs; by default it rejects a
    /// null, empty or whitespace-only description, while for the two account references it rejects
    /// only null.
    /// </summary>
    [Required]
    public string Description { get; set; }
    
    [Required]
    public AccountChartRef AccountDebits { get; set; }

    [Required]
    public AccountChartRef AccountCredits { get; set; }
    public decimal? Amount { get; set; }
    public CentreRef Centre { get; set; }
    public JobOrderRef JobOrder { get; set; }
    public OperationRef Operation { get; set; }
    public string PairingSymbol { get; set; }
    public string IdentificationNumber { get; set; }
    public string Note { get; set; }
    public CashVoucherAccountingItemPriceType? PriceType { get; set; }
    public decimal? VatRate { get; set; }
    public Company Company { get; set; }
}
