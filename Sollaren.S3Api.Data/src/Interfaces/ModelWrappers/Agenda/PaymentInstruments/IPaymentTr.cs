/*
 * Read-only view of a wrapped PaymentTr model. The integer Payment_FK links it to its payment.
 * String keys link it to code lists, and each key is paired with a resolved object declared at the
 * bottom.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;

public interface IPaymentTr : IIdentityWrapper<PaymentTr>
{
    int Payment_FK { get; }
    string? AccountAssignmentTr_FK { get; }
    string? Centre_FK { get; }
    string? JobOrder_FK { get; }
    /// <summary>
    /// Operation_FK and Operation are the only code-list pair here that is not nullable.
    /// </summary>
    string Operation_FK { get; }
    decimal BaseAmount { get; }
    decimal VatBasic { get; }
    decimal VatReduced { get; }
    decimal Vat_3 { get; }
    decimal Vat_4 { get; }
    decimal Vat_5 { get; }
    decimal Vat_6 { get; }
    /// <summary>
    /// Each RateDifference amount mirrors the base or VAT amount above with the same suffix.
    /// Reduced comes before Basic in this block, so match members by name, not by position.
    /// </summary>
    decimal RateDifferenceBaseAmount { get; }
    decimal RateDifferenceVatReduced { get; }
    decimal RateDifferenceVatBasic { get; }
    decimal RateDifferenceVat_3 { get; }
    decimal RateDifferenceVat_4 { get; }
    decimal RateDifferenceVat_5 { get; }
    decimal RateDifferenceVat_6 { get; }

    CodeList.IAccountAssignmentTr? AccountAssignmentTr { get; }
    CodeList.ICentre? Centre { get; }
    CodeList.IJobOrder? JobOrder { get; }
    CodeList.IOperation Operation { get; }
}
