/*
 * Holds the wrapped entity that derived wrappers read from; it is set once in the constructor.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Bases;

public abstract class Wrapper<TEntity> : BaseWrapper, IWrapper<TEntity>
{
    public TEntity OriginalEntity { get; }

    protected Wrapper(TEntity originalEntity)
    {
        // A null entity throws ArgumentNullException here, so derived getters can read
        // OriginalEntity without null checks.
        OriginalEntity = originalEntity ?? throw new ArgumentNullException(nameof(originalEntity));
    }
}
