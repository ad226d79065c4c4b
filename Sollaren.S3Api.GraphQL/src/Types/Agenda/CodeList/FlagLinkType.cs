/*
 * Exposes a flag link as a GraphQL type with its remark and comment size, and resolves the linked
 * flag and user on demand through the S3 database context. Each lookup first reads the parent
 * link, then queries the context by a stored key, so a missing target comes back as null rather
 * than an error.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types.Main;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class FlagLinkType : BaseS3ObjectType<IFlagLink>
{
    /// <summary>
    /// The base configuration runs first, then the fields are added; Flag and User get resolvers
    /// that query the context instead of reading the property.
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<IFlagLink> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(f => f.Remark)
            .Description("Comment on the flag");

        descriptor.Field(f => f.RFWidth)
            .Description("Comment width in pixels");

        descriptor.Field(f => f.RFHeight)
            .Description("Comment height in pixels");

        descriptor.Field(f => f.Flag)
                .Type<FlagType>()
                .ResolveOnS3DbContext<IFlag>((context, s3context) =>
                {
                    var flagLink = context.Parent<IFlagLink>();
                    // The key is copied into a local so the predicate compares against a captured
                    // value; Flag_FK is matched with a flag's Id, and FirstOrDefault returns null
                    // when no flag has that Id.
                    var fk = flagLink.Flag_FK;
                    return s3context.Flags.FirstOrDefault(p => p.Id == fk);
                })
                .Description("Flag");
        descriptor.Field(f => f.User)
                .Type<UserType>()
                .ResolveOnS3DbContext<IUser>((context, s3context) =>
                {
                    var flagLink = context.Parent<IFlagLink>();
                    // UserId is matched with a user's Id the same way, and an unknown Id gives a
                    // null user.
                    var userId = flagLink.UserId;
                    return s3context.Users.FirstOrDefault(p => p.Id == userId);
                })
                .Description("The user who created or changed the flag");
    }
}
