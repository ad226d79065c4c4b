/*
 * Describes users as a GraphQL object with ID, names, note, email and GUID, readable under the
 * rights policy.
 */
using System;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Main;

/// <summary>
/// GraphQL user type.
/// </summary>
public class UserType: BaseS3ObjectType<IUser>
{
    /// <inheritdoc/>
    protected override void Configure(IObjectTypeDescriptor<IUser> descriptor)
    {
        base.Configure(descriptor);

        // Access to user data is tied to the rights read policy.
        descriptor.AuthorizeWithAgenda(RightsPolicy.ReadPolicy);

        descriptor.Field(_ => _.Id).Description("User ID");
        descriptor.Field(_ => _.Name).Description("User name");
        descriptor.Field(_ => _.ConfigurationName).Description("Configuration name");
        descriptor.Field(_ => _.Note).Description("Note");
        // Declared like the other fields, so whatever address is stored is returned as-is to
        // callers the policy admits.
        descriptor.Field(_ => _.Email).Description("Email to send a new password");
        descriptor.Field(_ => _.Guid).Description("User GUID");
    }
}
