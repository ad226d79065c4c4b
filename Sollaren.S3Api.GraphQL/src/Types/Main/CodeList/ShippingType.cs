/*
 * Exposes a shipper as a GraphQL type with its scalar fields and two child lists resolved from the
 * S3 database context. Types and Adds each filter their table by the parent shipper's Id.
 * ShippingCode and Adds are marked with RestrictForSkLegislation, and the ShippingCode description
 * states it applies to the SK version only.
 */
#nullable disable
using HotChocolate.Data;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using HotChocolate.Types.Pagination;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

public class ShippingType : BaseS3ObjectType<IShipping>
{
    protected override void Configure(IObjectTypeDescriptor<IShipping> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut)
            .Description("Alphanumeric identifier of the shipper");

        descriptor.Field(_ => _.Name)
            .Description("Name of the shipper");

        descriptor.Field(_ => _.Note)
            .Description("Note");

        descriptor.Field(_ => _.ShippingCode)
            .RestrictForSkLegislation()
            .Description("Shipper code (SK version only)");

        descriptor.Field(x => x.Types)
            .Type<ListType<ShippingTypeType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The parent Id is read once outside the predicate, so the query compares against
                // a plain value; a shipper with no matching rows gets an empty list.
                var shippingId = context.Parent<IShipping>().Id;

                return s3context.ShippingTypes.Where(p => p.ShippingId == shippingId);
            })
            .Description("Shipping types");

        descriptor.Field(x => x.Adds)
            .RestrictForSkLegislation()
            .Type<ListType<ShippingAddType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // Same lookup as Types, but run against ShippingAdds.
                var shippingId = context.Parent<IShipping>().Id;

                return s3context.ShippingAdds.Where(p => p.ShippingId == shippingId);
            })
            .Description("Shipping adds");
    }
}
