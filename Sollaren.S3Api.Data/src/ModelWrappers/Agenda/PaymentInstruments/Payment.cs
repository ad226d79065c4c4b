/*
 * Exposes one stored payment record, which ties a paying document to the document it pays, as a
 * read-only IPayment. Each field getter reads straight from the wrapped model entity on every
 * access. The coded columns are turned into enums by extension methods at that moment, not once
 * when the wrapper is built. The constructor is private, so instances come only from Create, and
 * callers receive the interface rather than the class.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using mod = Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.PaymentInstruments;

public class Payment : IdentityWrapper<mod::Payment>, IPayment
{
    #region Field Getters

    /// <summary>
    /// Overrides the base identity so it always equals the entity's Id; no separate copy is kept
    /// that could drift.
    /// </summary>
    public override int Id
        => OriginalEntity.Id;

    public int PaidDocumentId => OriginalEntity.PaidDocumentId;

    /// <summary>
    /// Parsed again on every read, so whatever the extension does with an unrecognised code happens
    /// here and not inside Create.
    /// </summary>
    public PaidDocumentType PaidDocumentType 
        => OriginalEntity.PaidDocumentType.ParsePaidDocumentType();

    public int PaidDocumentYear => OriginalEntity.PaidDocumentYear;

    public int PaymentDocumentId => OriginalEntity.PaymentDocumentId;

    public PaymentDocumentType PaymentDocumentType 
        => OriginalEntity.PaymentDocumentType.ParsePaymentDocumentType();

    public int PaymentDocumentYear => OriginalEntity.PaymentDocumentYear;

    /// <summary>
    /// The movement is derived from the entity's IsReceipt value; there is no stored movement
    /// column behind it.
    /// </summary>
    public PaymentMovement PaymentMovement 
        => OriginalEntity.IsReceipt.ParsePaymentMovement();

    /// <summary>
    /// Nullable result, so callers must handle a payment with no revaluation.
    /// </summary>
    public Revaluation? Revaluation 
        => OriginalEntity.Revaluation.ParseRevaluation();

    public string? PaidDocumentCurrency_FK => OriginalEntity.PaidDocumentCurrency_FK;

    public decimal PaymentDocumentAmountHc => OriginalEntity.PaymentDocumentAmountHc;

    public decimal PaymentDocumentAmount => OriginalEntity.PaymentDocumentAmount;

    public string? PaymentDocumentCurrency_FK => OriginalEntity.PaymentDocumentCurrency_FK;

    public decimal PaidDocumentExchangeRate => OriginalEntity.PaidDocumentExchangeRate;

    public int PaidDocumentExchangeRateAmount => OriginalEntity.PaidDocumentExchangeRateAmount;

    public decimal PaymentDocumentExchangeRate => OriginalEntity.PaymentDocumentExchangeRate;

    public int PaymentDocumentExchangeRateAmount => OriginalEntity.PaymentDocumentExchangeRateAmount;

    public decimal PaidDocumentAmount => OriginalEntity.PaidDocumentAmount;

    /// <summary>
    /// Also nullable; check for null before using the rate difference.
    /// </summary>
    public RateDifferenceType? RateDifferenceType 
        => OriginalEntity.RateDifferenceType.ParseRateDifferenceType();

    public int RateDifferenceInternalDocumentId => OriginalEntity.RateDifferenceInternalDocumentId;

    public PaymentMethod PaymentMethod 
        => OriginalEntity.PaymentMethod.ParsePaymentMethod();

    public string? NonMonetaryPayment_FK => OriginalEntity.NonMonetaryPayment_FK;

    public string? Note => OriginalEntity.Note;

    #endregion

    #region Reference Getters

    /// <summary>
    /// Reference getters are get-only, so any value they hold can only be set during construction;
    /// the *_FK getters above return the raw keys.
    /// </summary>
    public ICurrency? PaidDocumentCurrency { get; }

    public ICurrency? PaymentDocumentCurrency { get; }

    public INonMonetaryPayment? NonMonetaryPayment { get; }

    public IEnumerable<IPaymentTr>? PaymentsTr { get; }

    #endregion

    #region Constructors

    private Payment(mod::Payment payment) : base(payment) { }

    #endregion

    #region Factory Methods

    public static IPayment Create(mod::Payment payment) 
        => new Payment(payment);

    #endregion
}
