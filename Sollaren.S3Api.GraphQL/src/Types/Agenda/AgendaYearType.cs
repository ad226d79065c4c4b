/*
 * Maps the agenda year model onto a GraphQL object type. It adds the year folder suffix, the
 * numeric year and the start and end dates of the financial year, each with a schema description,
 * on top of whatever the base type configures.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda;

namespace Sollaren.S3Api.GraphQL.Types.Agenda;

public class AgendaYearType : BaseS3ObjectType<IAgendaYear>
{
    protected override void Configure(IObjectTypeDescriptor<IAgendaYear> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(x => x.Id)
          .Description("Suffix of the year folder, e.g. 001, 002, etc.");

        descriptor.Field(x => x.Year)
          .Description("Numerical designation of the year, e.g. 2024");

        descriptor.Field(x => x.DateFrom)
          .Description("The date of the start of the financial year");

        descriptor.Field(x => x.DateTo)
          .Description("The date of the end of the financial year");
    }
}
