/*
 * Declares the GraphQL object type for a payment line. It exposes the tax base, the VAT amounts
 * for each rate and the exchange-rate differences for the same rates. It also adds four linked
 * records: account assignment, centre, job order and operation. Each linked record is set up by
 * its own extension method, which is given a foreign-key selector on IPaymentTr.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.PaymentInstruments
{
    using GraphQL.Extensions;

    public class PaymentTrType : BaseS3ObjectType<IPaymentTr>
    {
        protected override void Configure(IObjectTypeDescriptor<IPaymentTr> descriptor)
        {
            base.Configure(descriptor);
            // The tax base comes first; VAT fields for each rate and their rate-difference
            // counterparts follow.
            descriptor.Field(x => x.BaseAmount)
                      .Description("Amount of the tax base for all types of paid document");

            // The VAT fields are VatBasic, VatReduced and Vat_3 to Vat_6. Each has a matching
            // RateDifference field below, so a new rate needs both fields.
            descriptor.Field(x => x.VatBasic)
                      .Description("Amount of VAT at the standard rate ");

            descriptor.Field(x => x.VatReduced)
                      .Description("Amount of VAT at reduced rate");

            descriptor.Field(x => x.Vat_3)
                      .Description("Amount of VAT for the third rate by VAT period of the paid document");

            descriptor.Field(x => x.Vat_4)
                      .Description("Amount of VAT for the fourth rate by VAT period of the paid document");

            descriptor.Field(x => x.Vat_5)
                      .Description("Amount of VAT for the fifth rate by VAT period of the paid document");

            descriptor.Field(x => x.Vat_6)
                      .Description("Amount of VAT for the sixth rate by VAT period of the paid document");

            // The rate-difference fields list reduced before basic, the reverse of the VAT amounts
            // above. Field names, not position, pair them with their VAT counterparts.
            descriptor.Field(x => x.RateDifferenceBaseAmount)
                      .Description("Exchange rate gain or loss in the taxable amount for all types of invoice");

            descriptor.Field(x => x.RateDifferenceVatReduced)
                      .Description("Exchange rate gain or loss at reduced VAT rate ");

            descriptor.Field(x => x.RateDifferenceVatBasic)
                      .Description("Exchange rate gain or loss at standard VAT rate");

            descriptor.Field(x => x.RateDifferenceVat_3)
                      .Description("Exchange rate gain or loss for the third rate by VAT period of the paid document");

            descriptor.Field(x => x.RateDifferenceVat_4)
                      .Description("Exchange rate gain or loss for the fourth rate by VAT period of the paid document");

            descriptor.Field(x => x.RateDifferenceVat_5)
                      .Description("Exchange rate gain or loss for the fifth rate by VAT period of the paid document");

            descriptor.Field(x => x.RateDifferenceVat_6)
                      .Description("Exchange rate gain or loss for the sixth rate by VAT period of the paid document");

            // All four linked-record fields follow the same pattern. Each passes the foreign-key
            // property of the payment line and null as the second extension argument, then chains
            // Description onto the returned descriptor.
            descriptor.Field(x => x.AccountAssignmentTr)
                      .AsAccountAssignmentTrField<IPaymentTr>(ptr => ptr.AccountAssignmentTr_FK, null)
                      .Description("Account assignment");

            descriptor.Field(x => x.Centre)
                      .AsCentreField<IPaymentTr>(ptr => ptr.Centre_FK, null)
                      .Description("Centre");

            descriptor.Field(x => x.JobOrder)
                      .AsJobOrderField<IPaymentTr>(ptr => ptr.JobOrder_FK, null)
                      .Description("Job order");

            // Operation is the last linked record; its key comes from Operation_FK on the same
            // payment line.
            descriptor.Field(x => x.Operation)
                      .AsOperationField<IPaymentTr>(ptr => ptr.Operation_FK, null)
                      .Description("Operation");
        }
    }
}
