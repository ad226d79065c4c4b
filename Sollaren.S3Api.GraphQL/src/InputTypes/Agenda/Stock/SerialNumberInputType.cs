/*
 * Maps SerialNumber to a GraphQL input type. Description must be a non-null string, while BarCode
 * and DateOfProduction take types inferred from the model's properties.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock;

internal class SerialNumberInputType : InputObjectType<SerialNumber>
{
	protected override void Configure(IInputObjectTypeDescriptor<SerialNumber> descriptor)
	{
		base.Configure(descriptor);
		
		descriptor
			.Field(_ => _.Description)
			.Type<NonNullType<StringType>>();

		descriptor.Field(_ => _.BarCode);

		descriptor.Field(_ => _.DateOfProduction);
	}
}
