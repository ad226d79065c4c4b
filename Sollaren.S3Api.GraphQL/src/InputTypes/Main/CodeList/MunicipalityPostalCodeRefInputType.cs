/*
 * Input type that refers to a municipality by postal code. PostalCode is the one field declared,
 * and it must be a non-null string.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

public class MunicipalityPostalCodeRefInputType : InputObjectType<MunicipalityPostalCodeRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<MunicipalityPostalCodeRef> descriptor)
    {
        base.Configure(descriptor);
        descriptor
            .Field(_ => _.PostalCode)
            .Type<NonNullType<StringType>>();
    }
}
