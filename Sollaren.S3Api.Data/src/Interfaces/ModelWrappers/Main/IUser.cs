using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;

/// <summary>
/// Login user, consume only. The password is mapped with write access only.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(User), ForOperation = DataOperation.Consume)]
public interface IUser : IIdentityWrapper<User>
{
	/// <summary>
	/// User login
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_SLogin")]
	string Name { get; }

	/// <summary>
	/// Configuration name
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Config")]
	string? ConfigurationName { get; }

	/// <summary>
	/// Note
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Note")]
	string? Note { get; }

	/// <summary>
	/// Email
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Email")]
	string? Email { get; }

	/// <summary>
	/// Guid
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Guid")]
	Guid Guid { get; }

	/// <summary>
	/// Password
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Password", Access = AttributeAccess.Write)]
	string? Password { get; }

	/// <summary>
	/// Agendas
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Cmps")]
	string? Agendas { get; }
}
