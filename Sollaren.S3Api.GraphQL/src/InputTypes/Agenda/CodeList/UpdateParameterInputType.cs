/*
 * Declares the GraphQL update input for a Parameter. Name is required as a non-null string, and
 * the type, unit, user code and Values fields are inferred from the model.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateParameterInputType : BaseUpdateInputObjectType<Parameter>
{
    protected override void Configure(HotChocolate.Types.IInputObjectTypeDescriptor<Parameter> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Name).Type<HotChocolate.Types.NonNullType<HotChocolate.Types.StringType>>();
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.UserType);
        descriptor.Field(_ => _.MeasureUnit);
        descriptor.Field(_ => _.UserCode);
        // Values takes whatever GraphQL type HotChocolate infers from the property's CLR type.
        descriptor.Field(_ => _.Values);
    }
}
