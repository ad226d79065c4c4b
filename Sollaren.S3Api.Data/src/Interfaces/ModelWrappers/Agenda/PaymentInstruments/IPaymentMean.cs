/*
 * Read-only view of a wrapped PaymentMean model that also carries a year reference. It extends
 * IWrapper rather than IIdentityWrapper. It pairs the nullable NonMonetaryPayment_FK with its
 * nullable resolved code-list entry.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;

public interface IPaymentMean : IWrapper<PaymentMean>, IYearReferenceModel
{
    int DocumentId { get; }
    PaymentMeanDocumentType DocumentType { get; }
    decimal Price { get; }
    decimal Amount { get; }
    string? NonMonetaryPayment_FK { get; }

    CodeList.INonMonetaryPayment? NonMonetaryPayment { get; }
}
