using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Declares the filterable price level fields. ShortCut uses the custom string operations, Currency
/// uses its sub-filter type, and Name and LastChange keep their defaults.
/// </summary>
internal class PriceLevelFilterInputType : FilterInputType<IPriceLevel>
{
    protected override void Configure(IFilterInputTypeDescriptor<IPriceLevel> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Name);
        // Currency is matched through CurrencySubFilterInputType, so only the fields that type
        // binds can be tested.
        descriptor.Field(_ => _.Currency).Type<CurrencySubFilterInputType>();
        descriptor.Field(_ => _.LastChange);
        descriptor.AllowAnd().AllowOr();
    }
}
