using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;

/// <summary>
/// User right, consume only. Name has no mapping attribute, so it is not read from a stored field.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(Right), ForOperation = DataOperation.Consume)]
public interface IRight : IIdentityWrapper<Right>
{
	/// <summary>
	/// User identify
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Id")]
	int UserId { get; }

	/// <summary>
	/// Name
	/// </summary>
	public string? Name { get; }

	/// <summary>
	/// Can read
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CanRead")]
	bool CanRead { get; }

	/// <summary>
	/// Can create update
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CanWrite")]
	bool CanCreateUpdate { get; }
}
