/*
 * Extends BaseInvoice with received-invoice data: VAT purpose, user fields, received document
 * number, paying account, items, note, dispatch country and an e-shop link.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

public class ReceivedInvoice : BaseInvoice
{
	public CodeList.VatPurposeRef? VatPurpose { get; set; }
	public IEnumerable<Parts.ReceivedInvoiceUserField>? UserFields { get; set; }
	public string? ReceivedDocumentNumber { get; set; }
	public CodeList.BankAccountCashBoxRef? PayFrom { get; set; }
	public IEnumerable<ReceivedInvoiceItem>? Items { get; set; }
	public string? Note { get; set; }
	/// <summary>
	/// Main.CodeList resolves to the shared code list, not to Agenda.CodeList.
	/// </summary>
	public Main.CodeList.StateRef? DispatchCountry { get; set; }
	public CodeList.EshopRef? Eshop { get; set; }
}
