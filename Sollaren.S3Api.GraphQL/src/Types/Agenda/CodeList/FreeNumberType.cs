/*
 * Publishes a free number from a numerical series as a GraphQL type, with its year and a
 * do-not-offer flag, behind agenda-aware authorization.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Models = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class FreeNumberType : BaseS3ObjectType<Models.IFreeNumber>
{
    protected override void Configure(IObjectTypeDescriptor<IFreeNumber> descriptor)
    {
        base.Configure(descriptor);

        // Access is checked against the numerical series read policy, not a policy of its own, so
        // reading free numbers uses the same rule as reading numerical series.
        descriptor.AuthorizeWithAgenda(NumericalSeriesPolicy.ReadPolicy);

        descriptor.Field(f => f.IsNotOffer)
            .Description("Do not offer");

        descriptor.Field(f => f.Number)
            .Description("Free number");

        descriptor.Field(f => f.Year)
            .Description("Year");
    }
}
