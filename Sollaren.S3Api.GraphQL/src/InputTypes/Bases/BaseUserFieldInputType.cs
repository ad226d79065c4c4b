/*
 * Base input type for user field models. XmlName becomes a required string, and Value keeps the
 * type inferred from its property.
 */
using Sollaren.S3Api.Data.InputModels.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Bases;

public abstract class BaseUserFieldInputType<T> : InputObjectType<T>
	where T : BaseUserField
{
	protected override void Configure(IInputObjectTypeDescriptor<T> descriptor)
	{
		base.Configure(descriptor);
		
		descriptor
			.Field(_ => _.XmlName)
			.Type<NonNullType<StringType>>();
		
		descriptor
			.Field(_ => _.Value);
	}
}
