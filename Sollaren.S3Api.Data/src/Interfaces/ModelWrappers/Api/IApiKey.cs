using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Api;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Api;

/// <summary>
/// API key record, exposed for consume operations only. The client id identifies the key and the
/// client secret holds its value. The user link is nullable, so a key need not belong to a user.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(ApiKey), 
	ForOperation = DataOperation.Consume)]
public interface IApiKey : IIdentityWrapper<ApiKey>
{
	/// <summary>
	/// Last change
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "LastChange")]
	DateTime LastChange { get; }

	/// <summary>
	/// Lock
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Lock")]
	int Lock { get; }

	/// <summary>
	/// User
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Guid")]
	Guid? UserGuid { get; }
	
	/// <summary>
	/// ClientId
	/// Key identifier
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Key_ClientId")]
	string ClientId { get; }

	/// <summary>
	/// ClientSecret
	/// Key value
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Key_ClientSecret")]
	string ClientSecret { get; }
}
