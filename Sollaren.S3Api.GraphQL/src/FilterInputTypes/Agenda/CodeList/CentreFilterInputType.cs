/*
 * Defines the full filter and the sub filter for ICentre. The sub filter is the one
 * ActivityFilterInputType attaches to its Centre field.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class CentreFilterInputType : FilterInputType<ICentre>
    {
        protected override void Configure(IFilterInputTypeDescriptor<ICentre> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.Year);

            descriptor
                .Field(_ => _.ShortCut)
                .Type<EqualNonEqualStringOperationFilterInputType>();

            // Unlike ShortCut, Name and LastChange take the convention-inferred filter type, so
            // they get HotChocolate's default operations for their CLR types.
            descriptor
                .Field(_ => _.Name);

            descriptor
                .Field(_ => _.LastChange);

            descriptor
                .AllowAnd()
                .AllowOr();
        }
    }

    internal class CentreSubFilterInputType : FilterInputType<ICentre>
    {
        protected override void Configure(IFilterInputTypeDescriptor<ICentre> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            // Named explicitly because both classes bind ICentre and each needs a distinct schema
            // type name.
            descriptor.Name("CentreSubFilterInputType");

            descriptor.Field(_ => _.ShortCut)
                .Type<EqualNonEqualStringOperationFilterInputType>();
        }
    }
}
