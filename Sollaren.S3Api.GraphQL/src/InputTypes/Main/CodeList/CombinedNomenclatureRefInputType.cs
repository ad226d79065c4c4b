/*
 * Input type that refers to a combined nomenclature entry. Its Code is declared as a required,
 * non-null string field.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

public class CombinedNomenclatureRefInputType : InputObjectType<CombinedNomenclatureRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<CombinedNomenclatureRef> descriptor)
    {
        base.Configure(descriptor);
        descriptor
            .Field(_ => _.Code)
            .Type<NonNullType<StringType>>();
    }
}
