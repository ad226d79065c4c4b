/*
 * Describes the GraphQL object for an import promise result, giving descriptions to its GUID,
 * StateImport and Report fields.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Definition.Import;

namespace Sollaren.S3Api.GraphQL.Types;

/// <summary>
/// Graph object of enum import promise result.
/// </summary>
public class ImportPromiseResultType : ObjectType<ImportPromiseResult>
{
    /// <inheritdoc/>
    protected override void Configure(IObjectTypeDescriptor<ImportPromiseResult> descriptor)
    {
        // Derives from ObjectType directly rather than BaseS3ObjectType, so it does not call
        // BindFieldsExplicitly itself.
        base.Configure(descriptor);

        descriptor.Field(x => x.GUID).Description("Guid of import promise");
        descriptor.Field(x => x.StateImport).Description("State of import promise");
        descriptor.Field(x => x.Report).Description("Report of import promise");
    }
}
