/*
 * Defines the GraphQL input for deleting a cash voucher, reusing the CashVoucher input model with
 * a required integer Id.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.CashDocument;

public class DeleteCashVoucherInputType : BaseDeleteInputObjectType<CashVoucher>
{
    protected override void Configure(IInputObjectTypeDescriptor<CashVoucher> descriptor)
    {
        base.Configure(descriptor);

        // NonNullType makes GraphQL validation reject a request whose id is missing or null before
        // any resolver runs.
        descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
    }
}
