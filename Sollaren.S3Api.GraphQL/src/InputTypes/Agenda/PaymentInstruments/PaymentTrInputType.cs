/*
 * Internal GraphQL input for a PaymentTr: four properties are entered through Ref input types, and
 * six amounts are listed with types taken from the model.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;

internal class PaymentTrInputType : InputObjectType<PaymentTr>
{
    protected override void Configure(IInputObjectTypeDescriptor<PaymentTr> descriptor)
    {
        base.Configure(descriptor);
        // Each of these four properties gets its input shape from the matching Ref input type.
        descriptor.Field(_ => _.AccountAssignmentTr).Type<AccountAssignmentTrRefInputType>();
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        // The amounts have no Type<> call, so HotChocolate infers each GraphQL scalar from its
        // property type.
        descriptor.Field(x => x.BaseAmount); // zaklad bez DPH
        descriptor.Field(x => x.VatBasic); // DPH11
        descriptor.Field(x => x.VatReduced); // DPH16
        // The KV amounts follow the three fields above, but the reduced rate comes before the
        // basic one here.
        descriptor.Field(x => x.RateDifferenceBaseAmount); // zaklad bez DPH KV
        descriptor.Field(x => x.RateDifferenceVatReduced); // DPH16 KV
        descriptor.Field(x => x.RateDifferenceVatBasic); // DPH11 KV
    }
}
