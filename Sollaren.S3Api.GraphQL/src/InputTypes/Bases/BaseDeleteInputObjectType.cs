/*
 * Base classes for delete inputs. Each input is named Delete plus the model's type name, so
 * WarehouseStock gives DeleteWarehouseStock. The year variant also exposes the Year field that
 * IYearReferenceModel guarantees.
 */
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Bases;

public abstract class BaseDeleteInputObjectType<T> : BaseS3ObjectInputType<T>
{
	protected override void Configure(IInputObjectTypeDescriptor<T> descriptor)
	{
		base.Configure(descriptor);
		descriptor.Name($"Delete{typeof(T).Name}");
	}
}
	
public abstract class BaseDeleteYearInputObjectType<T> : BaseDeleteInputObjectType<T>
	where T : IYearReferenceModel
{
	protected override void Configure(IInputObjectTypeDescriptor<T> descriptor)
	{
		base.Configure(descriptor);
		descriptor.Field(_ => _.Year);
	}
}
