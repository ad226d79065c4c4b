/*
 * Adds an abstract integer Id to the entity wrapper, so each identity wrapper must state which
 * entity value serves as its key.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Bases;

public abstract class IdentityWrapper<TEntity> : Wrapper<TEntity>, IIdentityWrapper<TEntity>
{
    public abstract int Id { get; }

    protected IdentityWrapper(TEntity originalEntity) : base(originalEntity) { }
}
