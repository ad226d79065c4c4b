using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Models.Bases.UserFields;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;

/// <summary>
/// User field model
/// </summary>
public interface IUserField<out TEntity> : IIdentityWrapper<TEntity>
	where TEntity : IUserField
{
	/// <summary>
	/// Value
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "V1")]
	string? Value1 { get; }
	
	/// <summary>
	/// Value
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "V2")]
	string? Value2 { get; }
	
	/// <summary>
	/// Value
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "V3")]
	string? Value3 { get; }
	
	/// <summary>
	/// Value
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "V4")]
	string? Value4 { get; }
	
	/// <summary>
	/// Value
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "V5")]
	string? Value5 { get; }
}
