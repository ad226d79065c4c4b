/*
 * Presents constant symbol entries as a GraphQL object with code, description and note, behind the
 * constant symbols read policy.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

/// <summary>
/// Constant symbols list.
/// </summary>
public class ConstantSymbolType : BaseS3ObjectType<IConstantSymbol>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<IConstantSymbol> descriptor)
    {
        // Explicit binding from the base leaves only these three fields in the schema.
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(ConstantSymbolsPolicy.ReadPolicy);

        descriptor.Field(_ => _.Code).Description("Code of the constant symbol");
        descriptor.Field(_ => _.Description).Description("Description of the constant symbol");
        descriptor.Field(_ => _.Note).Description("Note");
    }
}
