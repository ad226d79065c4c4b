/*
 * Creates a wrapper of a requested type around an entity. The constraint ties the wrapper type to
 * the entity's type.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers;

public interface IWrapperFactory
{
    TWrapper Create<TEntity, TWrapper>(TEntity entity) where TWrapper : IWrapper<TEntity>;
}
