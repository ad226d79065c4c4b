using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Gives operations a reduced filter exposing only ShortCut, for filtering operations through a
/// referencing entity.
/// </summary>
internal class OperationSubFilterInputType : FilterInputType<IOperation>
{
    protected override void Configure(IFilterInputTypeDescriptor<IOperation> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // This must differ from the default name, since OperationFilterInputType also binds
        // IOperation.
        descriptor.Name("OperationSubFilterInputType");

        descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
    }
}
