/*
 * Exposes a job order type code-list entry, with its shortcut, name, note and last change time, as
 * a GraphQL type. Job orders resolve their type by matching this shortcut.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Models = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class JobOrderTypeType : BaseS3ObjectType<Models.IJobOrderType>
{
    protected override void Configure(IObjectTypeDescriptor<Models.IJobOrderType> descriptor)
    {
        base.Configure(descriptor);

        // It reuses the job order read policy, so job order types are readable under the same
        // authorization as the job orders that point to them.
        descriptor.AuthorizeWithAgenda(JobOrderPolicy.ReadPolicy);

        descriptor.Field(f => f.LastChange)
            .Description("Date and time of last record change");
        descriptor.Field(f => f.ShortCut)
            .Description("Shortcut of the job order type");
        descriptor.Field(f => f.Name)
            .Description("Name of the job order typ");
        descriptor.Field(f => f.Note)
            .Description("Note");
    }
}
