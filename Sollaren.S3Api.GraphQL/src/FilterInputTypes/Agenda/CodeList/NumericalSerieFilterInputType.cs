using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Declares the filterable fields of numerical series: Prefix and Name use the custom string
/// operations, and Year and Number keep the default operations.
/// </summary>
internal class NumericalSerieFilterInputType : FilterInputType<INumericalSerie>
{
    protected override void Configure(IFilterInputTypeDescriptor<INumericalSerie> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.Year);
        descriptor.Field(_ => _.Prefix).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Number);
        descriptor.Field(_ => _.Name).Type<EqualNonEqualStringOperationFilterInputType>();
        // Allowing and/or lets a client combine conditions, for example a Year together with a
        // Prefix.
        descriptor.AllowAnd().AllowOr();
    }
}
