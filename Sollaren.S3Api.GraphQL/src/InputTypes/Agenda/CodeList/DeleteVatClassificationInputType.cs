/*
 * Defines the GraphQL input for deleting a VAT classification record on the shared delete base.
 * The record is keyed by two required fields.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteVatClassificationInputType : BaseDeleteInputObjectType<VatClassification>
    {
        protected override void Configure(IInputObjectTypeDescriptor<VatClassification> descriptor)
        {
            base.Configure(descriptor);

            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
            // Both ShortCut and DateFrom must be supplied, so the shortcut and date pair together
            // pick the record. DateType carries a date without a time.
            descriptor.Field(_ => _.DateFrom).Type<NonNullType<DateType>>();
        }
    }
}
