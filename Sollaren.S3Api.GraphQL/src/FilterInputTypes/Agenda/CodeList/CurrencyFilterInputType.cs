/*
 * Builds the filter inputs for ICurrency: a full filter on Code, Country and LastChange, and a sub
 * filter restricted to Code.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class CurrencyFilterInputType : FilterInputType<ICurrency>
    {
        protected override void Configure(IFilterInputTypeDescriptor<ICurrency> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.Code)
                .Type<EqualNonEqualStringOperationFilterInputType>();

            // Country has no explicit Type call, so its operations come from the convention that
            // maps its CLR type.
            descriptor
                .Field(_ => _.Country);

            descriptor.Field(_ => _.LastChange);

            descriptor
                .AllowAnd()
                .AllowOr();
        }
    }

    internal class CurrencySubFilterInputType : FilterInputType<ICurrency>
    {
        protected override void Configure(IFilterInputTypeDescriptor<ICurrency> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            // Gives the Code-only filter a distinct schema name, because it would otherwise
            // compete with the full filter over the same interface.
            descriptor.Name("CurrencySubFilterInputType");

            descriptor
                .Field(_ => _.Code)
                .Type<EqualNonEqualStringOperationFilterInputType>();
        }
    }
}
