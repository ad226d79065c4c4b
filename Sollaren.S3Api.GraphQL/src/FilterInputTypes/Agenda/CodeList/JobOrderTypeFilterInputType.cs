using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Declares the filterable job order type fields: ShortCut, Name and LastChange, each with its
/// default operations, combinable with and/or.
/// </summary>
internal class JobOrderTypeFilterInputType : FilterInputType<IJobOrderType>
{
    protected override void Configure(IFilterInputTypeDescriptor<IJobOrderType> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.ShortCut);
        descriptor.Field(_ => _.Name);
        descriptor.Field(_ => _.LastChange);
        descriptor.AllowAnd().AllowOr();
    }
}
