namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

/// <summary>
/// Wrapper basic 
/// </summary>
public interface IWrapper
{
	/// <summary>
	/// Maps field name from wrapper field name to model field name, using Wrapper.EnumMaps wrapper static property
	/// </summary>
	/// <param name="fieldName">Wrapper field name</param>
	/// <returns>Model field name</returns>
	string? MapWrapperFieldName(string fieldName);
}

/// <summary>
/// Wrapper interface
/// </summary>
/// <typeparam name="TEntity"></typeparam>
public interface IWrapper<out TEntity> : IWrapper
{
	/// <summary>
	/// Entity the wrapper wraps
	/// </summary>
	public TEntity OriginalEntity { get; }
}
