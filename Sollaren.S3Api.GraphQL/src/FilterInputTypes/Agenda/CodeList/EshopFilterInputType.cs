/*
 * Lets clients filter IEshop records on identity, shop attributes and last-change data, combined
 * with and/or.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class EshopFilterInputType : FilterInputType<IEshop>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IEshop> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            // Every field here is bound without an explicit filter type, so each gets the
            // operation type that HotChocolate's conventions infer from its CLR type.
            descriptor.Field(_ => _.Guid);
            descriptor.Field(_ => _.ShopId);
            descriptor.Field(_ => _.ShopType);
            descriptor.Field(_ => _.ShopSequence);
            descriptor.Field(_ => _.ShopName);
            descriptor.Field(_ => _.Shoptet_Id);
            descriptor.Field(_ => _.Shoptet_Email);
            descriptor.Field(_ => _.LastChange);

            descriptor.AllowAnd().AllowOr();
        }
    }
}
