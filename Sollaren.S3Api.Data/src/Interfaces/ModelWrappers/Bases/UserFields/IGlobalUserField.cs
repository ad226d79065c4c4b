using Sollaren.S3Api.Data.Models.Bases.UserFields;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;

/// <summary>
/// Global user field model
/// </summary>
public interface IGlobalUserField<out TEntity> : IUserField<TEntity>
	where TEntity : IGlobalUserField
{
	/// <summary>
	/// Value
	/// </summary>
	public string? GValue1 { get; }
	
	/// <summary>
	/// Value
	/// </summary>
	public string? GValue2 { get; }
	
	/// <summary>
	/// Value
	/// </summary>
	public string? GValue3 { get; }
	
	/// <summary>
	/// Value
	/// </summary>
	public string? GValue4 { get; }
	
	/// <summary>
	/// Value
	/// </summary>
	public string? GValue5 { get; }
}
