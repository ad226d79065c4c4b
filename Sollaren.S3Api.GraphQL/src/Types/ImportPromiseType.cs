/*
 * Describes the GraphQL object for an import promise, adding descriptions to its GUID and
 * IsSuccess fields.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Import;

namespace Sollaren.S3Api.GraphQL.Types;

/// <summary>
/// Graph object import promise.
/// </summary>
public class ImportPromiseType : ObjectType<ImportPromise>
{
    /// <inheritdoc/>
    protected override void Configure(IObjectTypeDescriptor<ImportPromise> descriptor)
    {
        // Like ImportPromiseResultType, it extends ObjectType directly and skips the
        // explicit-binding base.
        base.Configure(descriptor);

        descriptor.Field(x => x.GUID).Description("Guid of import promise");
        descriptor.Field(x => x.IsSuccess).Description("Determine if import promise is successfull");
    }
}
