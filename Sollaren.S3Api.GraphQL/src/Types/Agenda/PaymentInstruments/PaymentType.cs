/*
 * Exposes the IPayment model as a HotChocolate GraphQL object type and gives each of its fields a
 * description. Plain scalar properties are declared directly, and their types are inferred from
 * IPayment. The two currency fields and the non-monetary payment field go through extension
 * helpers, each of which is given the matching foreign-key property. The PaymentsTr list is not
 * read from the model but looked up in the context at query time, using the parent payment's Id.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.PaymentInstruments;
public class PaymentType : BaseS3ObjectType<IPayment>
{
    protected override void Configure(IObjectTypeDescriptor<IPayment> descriptor)
    {
        // The base configuration runs before these field declarations, so whatever
        // BaseS3ObjectType sets up applies to this type as well.
        base.Configure(descriptor);

        descriptor.Field(x => x.PaidDocumentId).Description("ID of the paid document");
        descriptor.Field(x => x.PaidDocumentType).Description("Type of paid document");
        descriptor.Field(x => x.PaidDocumentYear).Description("The numeric designation of the financial year to which the paid document physically belongs");
        descriptor.Field(x => x.PaymentDocumentId).Description("ID of the payment document");
        descriptor.Field(x => x.PaymentDocumentType).Description("Type of payment document");
        descriptor.Field(x => x.PaymentDocumentYear).Description("The numeric designation of the accounting year in which the payment document physically belongs");
        descriptor.Field(x => x.PaymentMovement).Description("Type of the payment document (receipt, issue)");
        descriptor.Field(x => x.Revaluation).Description("Payment of revaluation");
        descriptor.Field(x => x.PaymentDocumentAmountHc).Description("Amount of payment in domestic currency");
        descriptor.Field(x => x.PaymentDocumentAmount).Description("Amount of payment in payment currency");
        descriptor.Field(x => x.PaidDocumentExchangeRate).Description("Exchange rate value of the domestic currency against the defined quantity of the currency of issue of the paid document ");
        descriptor.Field(x => x.PaidDocumentExchangeRateAmount).Description("Amount of the currency of the paid document issue relative to the exchange rate value");
        descriptor.Field(x => x.PaymentDocumentExchangeRate).Description("Exchange rate value of the domestic currency against the defined quantity of the payment currency");
        descriptor.Field(x => x.PaymentDocumentExchangeRateAmount).Description("Quantity of the payment currency relative to the exchange rate value");
        descriptor.Field(x => x.PaidDocumentAmount).Description("Amount of payment in the currency of issue of the paid document");
        descriptor.Field(x => x.RateDifferenceType).Description("Type of exchange rate difference that arises when the exchange rate on the payment and paid document is different, or as part of a revaluation ");
        descriptor.Field(x => x.RateDifferenceInternalDocumentId).Description("Equal internal document ID to capture the exchange rate difference");
        descriptor.Field(x => x.PaymentMethod).Description("Method of payment");
        descriptor.Field(x => x.Note).Description("Note on payment");

        // Besides the navigation property, AsCurrencyField receives a selector for the
        // PaidDocumentCurrency_FK key; how that key is used is decided inside the extension.
        descriptor.Field(x => x.PaidDocumentCurrency)
            .AsCurrencyField<IPayment>(p => p.PaidDocumentCurrency_FK)
            .Description("Currency of issue of the paid document");

        descriptor.Field(x => x.PaymentDocumentCurrency)
            .AsCurrencyField<IPayment>(p => p.PaymentDocumentCurrency_FK)
            .Description("Currency of payment (currency of issue of the payment document)");

        // Same pattern as the currency fields, keyed by NonMonetaryPayment_FK and handled by the
        // non-monetary payment extension.
        descriptor.Field(x => x.NonMonetaryPayment)
            .AsNonMonetaryPaymentField<IPayment>(p => p.NonMonetaryPayment_FK)
            .Description("Non-monetary payment code");

        // Each element of the list is exposed as PaymentTrType, and ResolveWithParent hands the
        // resolver the current payment together with the S3 context.
        descriptor.Field(x => x.PaymentsTr)
            .Type<ListType<PaymentTrType>>()
            .ResolveWithParent<IPayment, IEnumerable<IPaymentTr>>((parent, s3context) =>
            {
                // The Id is copied into a local, so the Where predicate captures only an int. For
                // example, a payment with Id 42 returns every PaymentTr whose Payment_FK is 42, or
                // an empty sequence when none match.
                int paymentId = parent.Id;
                return s3context.PaymentTrs.Where(ptr => ptr.Payment_FK == paymentId);
            })
            .Description("Payment in the tax records");
    }
}
