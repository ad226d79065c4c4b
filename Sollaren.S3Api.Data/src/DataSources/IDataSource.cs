namespace Sollaren.S3Api.Data.DataSources;

/// <summary>
/// Marks a source of data read outside the DbSets.
/// </summary>
public interface IDataSource
{
}
