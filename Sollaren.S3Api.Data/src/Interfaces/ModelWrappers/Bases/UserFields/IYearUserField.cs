using Sollaren.S3Api.Data.Models.Bases.UserFields;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;

/// <summary>
/// Year user field model
/// </summary>
public interface IYearUserField<out TEntity> : IGlobalUserField<TEntity>
	where TEntity : IYearUserField
{
	/// <summary>
	/// Year
	/// </summary>
	public int Year { get; }
}
