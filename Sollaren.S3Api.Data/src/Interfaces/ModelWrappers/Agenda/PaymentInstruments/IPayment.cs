/*
 * Read-only link between a paid document and the document that pays it. Each side has its own id,
 * type enum, year, currency key, decimal exchange rate with an integer rate amount, and amount, so
 * the two sides can use different currencies. The WrapperMapper attribute ties the interface to
 * PaymentQueryMapper.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments
{
    [WrapperMapper(MapperType = typeof(Sollaren.S3Api.Data.Queryable.Mappers.Agenda.PaymentInstruments.PaymentQueryMapper))]
    public interface IPayment
    : IIdentityWrapper<Payment>
    {
        #region Properties

        public int PaidDocumentId { get; }

        public PaidDocumentType PaidDocumentType { get; }

        public int PaidDocumentYear { get; }

        public int PaymentDocumentId { get; }

        public PaymentDocumentType PaymentDocumentType { get; }

        public int PaymentDocumentYear { get; }

        public PaymentMovement PaymentMovement { get; }

        /// <summary>
        /// Revaluation and RateDifferenceType are nullable, so a payment can carry neither.
        /// RateDifferenceInternalDocumentId is a plain int with no null state.
        /// </summary>
        public Revaluation? Revaluation { get; }

        public string PaidDocumentCurrency_FK { get; }

        public decimal PaymentDocumentAmountHc { get; }

        public decimal PaymentDocumentAmount { get; }

        public string PaymentDocumentCurrency_FK { get; }

        public decimal PaidDocumentExchangeRate { get; }

        public int PaidDocumentExchangeRateAmount { get; }

        public decimal PaymentDocumentExchangeRate { get; }

        public int PaymentDocumentExchangeRateAmount { get; }

        public decimal PaidDocumentAmount { get; }

        public RateDifferenceType? RateDifferenceType { get; }

        public int RateDifferenceInternalDocumentId { get; }

        public PaymentMethod PaymentMethod { get; }

        public string NonMonetaryPayment_FK { get; }

        public string Note { get; }

        #endregion

        #region Relations

        public ICurrency PaidDocumentCurrency { get; }

        public ICurrency PaymentDocumentCurrency { get; }

        public INonMonetaryPayment NonMonetaryPayment { get; }

        /// <summary>
        /// Exposed as a sequence, so a payment may hold any number of IPaymentTr rows, including
        /// none.
        /// </summary>
        public IEnumerable<IPaymentTr> PaymentsTr { get; }

        #endregion
    }
}
