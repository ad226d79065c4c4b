using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Declares the filterable parameter fields: Id through the identifier operation type, and Name and
/// UserType through the custom string operations.
/// </summary>
internal class ParameterFilterInputType : FilterInputType<IParameter>
{
    protected override void Configure(IFilterInputTypeDescriptor<IParameter> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // Id uses IdOperationFilterInputType rather than the default operations for its property
        // type.
        descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
        descriptor.Field(_ => _.Name).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.UserType).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.AllowAnd().AllowOr();
    }
}
