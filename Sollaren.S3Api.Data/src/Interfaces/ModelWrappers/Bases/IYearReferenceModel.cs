namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

/// <summary>
/// Year reference model
/// </summary>
public interface IYearReferenceModel
{
	/// <summary>
	/// Year
	/// </summary>
	public int Year { get; }
}
