namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

/// <summary>
/// Wrapper whose identity is a string
/// </summary>
public interface IIdentityStringWrapper<out TEntity> : IBaseIdentityWrapper<TEntity, string>
{
}
