/*
 * Maps flag entries to a GraphQL object with a title and an enabled state.
 */
using System;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

/// <summary>
/// Flags list.
/// </summary>
public class FlagType : BaseS3ObjectType<IFlag>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<IFlag> descriptor)
    {
        // Explicit binding applies, and no agenda policy is attached to this type.
        base.Configure(descriptor);

        descriptor.Field(_ => _.Title).Description("Description of the flag");
        descriptor.Field(_ => _.IsEnabled).Description("Active flag");
    }
}
