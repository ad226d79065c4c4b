/*
 * Defines the GraphQL input that links a document to an e-shop. None of its declared fields is
 * marked non-null.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class EshopRefInputType : InputObjectType<EshopRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<EshopRef> descriptor)
        {
            base.Configure(descriptor);

            // All five field types are inferred from the EshopRef properties, so changing a
            // property's type also changes the schema.
            descriptor.Field(_ => _.ShopId);
            descriptor.Field(_ => _.ShopType);
            descriptor.Field(_ => _.DocumentId);
            descriptor.Field(_ => _.IsRequestCancel);
            descriptor.Field(_ => _.Note);

        }
    }
}
