/*
 * Adds two root query fields to the shared Query type. The first, agendas, exposes the Agendas set
 * from the S3 database context with offset paging, filtering and sorting. The second, years,
 * returns the list of agenda years from the agenda data source.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.Data.DataSources;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Main;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.SortInputTypes.Main;
using Sollaren.S3Api.GraphQL.Types.Agenda;
using Sollaren.S3Api.GraphQL.Types.Main;

namespace Sollaren.S3Api.GraphQL.Queries;

public class S3QueryAgenda : ObjectTypeExtension<Query>
{
    protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field("agendas")
                  .Description("Agenda")
                  .UseOffsetPaging<AgendaType>()
                  .UseFiltering<AgendaFilterInputType>()
                  .UseSorting<AgendaSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.Agendas);
        
        // years has no paging, filtering or sorting, so it returns the data source's list as a
        // whole; AuthorizeWithAgenda is called here without a named policy.
        descriptor.Field("years")
                  .AuthorizeWithAgenda()
                  .Type<ListType<AgendaYearType>>()
                  .Resolve(
                      context => context.GetDataSource<IAgendaDataSource>()
                                        .GetAgendaYears());
    }
}
