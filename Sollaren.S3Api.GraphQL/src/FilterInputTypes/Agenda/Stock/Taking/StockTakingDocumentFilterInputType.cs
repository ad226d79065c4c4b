/*
 * Defines which stock-taking document properties a GraphQL query may filter on: the year, three
 * integer identifiers, the description, the issuing and checking employees, and the split
 * last-change date and time. Year gets no explicit type, so the filter convention picks its
 * operations from the property's type. Unlisted properties are not filterable, and and/or
 * combinators are enabled.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock.Taking
{
    internal class StockTakingDocumentFilterInputType : FilterInputType<IStockTakingDocument>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IStockTakingDocument> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            // Year
            descriptor.Field(f => f.Year);
            // Id, StockTakingId and StockTakingDocumentId accept only eq and neq, so matching a
            // set of ids needs several conditions joined with or.
            descriptor.Field(f => f.Id).Type<IdOperationFilterInputType>();
            descriptor.Field(f => f.StockTakingId).Type<IdOperationFilterInputType>();
            descriptor.Field(f => f.StockTakingDocumentId).Type<IdOperationFilterInputType>();

            // Description
            descriptor.Field(f => f.Description).Type<EqualNonEqualStringOperationFilterInputType>();

            // IssuedByEmployee
            descriptor.Field(f => f.IssuedByEmployee).Type<EqualNonEqualStringOperationFilterInputType>();

            // CheckedByEmployee
            descriptor.Field(f => f.CheckedByEmployee).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- DateTime of last change - data record
            descriptor.Field(f => f.LastChangeDate).Type<DateOnlyFilterInputType>();
            descriptor.Field(f => f.LastChangeTime).Type<TimeOnlyFilterInputType>();

            descriptor.AllowAnd().AllowOr();
        }
    }
}
