using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Declares the full filter for operations. ShortCut uses the custom string operation type, while
/// Year, Name and LastChange keep their defaults.
/// </summary>
internal class OperationFilterInputType : FilterInputType<IOperation>
{
    protected override void Configure(IFilterInputTypeDescriptor<IOperation> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.Year);
        descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Name);
        descriptor.Field(_ => _.LastChange);
        descriptor.AllowAnd().AllowOr();
    }
}
