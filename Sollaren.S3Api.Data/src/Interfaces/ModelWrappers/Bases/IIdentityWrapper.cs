namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

/// <summary>
/// Wrapper whose identity is an int
/// </summary>
public interface IIdentityWrapper<out TEntity> : IBaseIdentityWrapper<TEntity, int>
{
}
