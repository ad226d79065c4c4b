/*
 * A read-only view over the DepositItem model that links an invoice line to a deposit document and
 * carries that link's amounts, with every member a getter.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;

/// <summary>
/// The attribute names DepositItemQueryMapper as the mapper for this wrapper type.
/// </summary>
[WrapperMapper(MapperType = typeof(DepositItemQueryMapper))]
public interface IDepositItem : IIdentityWrapper<DepositItem>
{
    /// <summary>
    /// These three keys together point at the invoice line that the deposit is attached to.
    /// </summary>
    int Invoice_FK { get; }
    int InvoiceItem_FK { get; }
    int InvoiceYear_FK { get; }
    DepositInvoiceType InvoiceType { get; }
    int DepositDocumentId { get; }
    DepositDocumentType DepositDocumentType { get; }
    int DepositDocumentYear { get; }
    /// <summary>
    /// The amount appears in two forms, one with the Hc suffix and one without.
    /// </summary>
    decimal AmountHc { get; }
    decimal Amount { get; }
    bool IsFinalDeposit { get; }
}
