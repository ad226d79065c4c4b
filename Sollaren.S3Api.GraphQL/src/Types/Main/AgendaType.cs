/*
 * Maps agenda data to a GraphQL object exposing six fields: identity, folder, names, code and
 * identification number.
 */
using System;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;

namespace Sollaren.S3Api.GraphQL.Types.Main;

/// <summary>
/// GraphQL agenda type.
/// </summary>
public class AgendaType: BaseS3ObjectType<IAgenda>
{
    /// <inheritdoc/>
    protected override void Configure(IObjectTypeDescriptor<IAgenda> descriptor)
    {
        // The base call turns on explicit binding, so only the fields declared below appear; no
        // AuthorizeWithAgenda call is made for this type.
        base.Configure(descriptor);

        descriptor.Field(_ => _.Guid).Description("Agenda GUID");
        descriptor.Field(_ => _.Folder).Description("Agenda folder");
        descriptor.Field(_ => _.Name).Description("Business name of the agenda");
        descriptor.Field(_ => _.DisplayName).Description("Displayed agenda name");
        descriptor.Field(_ => _.Code).Description("Agenda code");
        descriptor.Field(_ => _.IdentificationNumber).Description("Agenda identification number");
    }
}
