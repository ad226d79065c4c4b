/*
 * Sorts exchange lists by date, by sequence and, through BankSubSortInputType, by the bank.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList
{
    class ExchangeListSortInputType : SortInputType<IExchangeList>
    {
        protected override void Configure(ISortInputTypeDescriptor<IExchangeList> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // The bank is nested with the reduced sub sort type, so clients order by the bank's
            // ShortCut and by no other bank field.
            descriptor.Field(f => f.Bank).Type<BankSubSortInputType>();
            descriptor.Field(f => f.Date)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Sequence)
               .Type<DefaultSortEnumType>();
        }
    }
}
