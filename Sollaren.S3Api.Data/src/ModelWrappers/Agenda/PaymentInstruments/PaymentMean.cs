/*
 * Wraps one stored payment-mean row as a read-only IPaymentMean and reads each field from the
 * model entity on every access. Unlike the wrappers that use shared extensions, it maps its
 * document-type code itself in ParseDocumentType. Instances come only through Create.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using mod = Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.PaymentInstruments;

public class PaymentMean : Wrapper<mod::PaymentMean>, IPaymentMean
{
    #region Field Getters

    public int Year => OriginalEntity.Year;

    public int DocumentId => OriginalEntity.DocumentId;

    public PaymentMeanDocumentType DocumentType 
        => ParseDocumentType();

    public decimal Price => OriginalEntity.Price;

    public decimal Amount => OriginalEntity.Amount;

    public string? NonMonetaryPayment_FK => OriginalEntity.NonMonetaryPayment_FK;

    #endregion

    #region Reference Getters

    public INonMonetaryPayment? NonMonetaryPayment { get; }

    #endregion

    #region Constructors

    private PaymentMean(mod::PaymentMean paymentMean) : base(paymentMean) { }

    #endregion

    #region Factory Methods

    public static IPaymentMean Create(mod::PaymentMean paymentMean) 
        => new PaymentMean(paymentMean);

    #endregion
    
    /// <summary>
    /// Needs an exact, case-sensitive match: "S" maps to InStoreDocument, "P" to
    /// CashRegisterDocument and "FV" to IssuedInvoice. Any other text throws MapEnumValueException
    /// carrying the raw code, including null, lower-case "fv" or a padded "FV ". Because
    /// DocumentType calls this on every read, a bad code does not stop Create; it fails the first
    /// time DocumentType is read.
    /// </summary>
    private PaymentMeanDocumentType ParseDocumentType()
    {
        return OriginalEntity.DocumentType switch
        {
            "S" => PaymentMeanDocumentType.InStoreDocument,
            "P" => PaymentMeanDocumentType.CashRegisterDocument,
            "FV" => PaymentMeanDocumentType.IssuedInvoice,
            _ => throw new MapEnumValueException<PaymentMeanDocumentType>(OriginalEntity.DocumentType)
        };
    }
}
