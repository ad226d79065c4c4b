/*
 * Read-only user flag: a title and an enabled state, owned by the user given in UserId.
 */
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// UserId is an integer user reference, as in IRight, and it is separate from the flag's own Id.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(Flag), ForOperation = DataOperation.Consume)]
public interface IFlag : IIdentityWrapper<Flag>
{
	/// <summary>
	/// User identify
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Id")]
	int UserId { get; }

	/// <summary>
	/// Title
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Title")]
	string? Title { get; }

	/// <summary>
	/// Is enabled
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "IsEnabled")]
	bool IsEnabled { get; }
}
