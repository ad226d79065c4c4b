/*
 * Accounting line of a cash document that names one account movement instead of a debit and credit
 * pair, and carries a variable symbol where AccountingItemAcc has a pairing symbol.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;

public class AccountingItemTr
{
    [Required]
    public string Description { get; set; }

    /// <summary>
    /// Required here rejects only a null reference; the attribute does not look at the referenced
    /// movement's own fields.
    /// </summary>
    [Required]
    public AccountMovementRef AccountMovement { get; set; }
    public decimal? Amount { get; set; }
    public CentreRef Centre { get; set; }
    public JobOrderRef JobOrder { get; set; }
    public OperationRef Operation { get; set; }
    public string VariableSymbol { get; set; }
    public string IdentificationNumber { get; set; }
    public string Note { get; set; }
    public CashVoucherAccountingItemPriceType? PriceType { get; set; }
    public decimal? VatRate { get; set; }
    public Company Company { get; set; }
}
