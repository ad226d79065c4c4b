/*
 * Top of the user-field chain: it adds a Year number to the global and plain Value strings, with
 * TEntity constrained to IYearUserField.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

public abstract class BaseYearUserField<TEntity> : BaseGlobalUserField<TEntity>, IYearUserField<TEntity>
    where TEntity : IYearUserField
{
    public int Year => OriginalEntity.Year;

    protected BaseYearUserField(TEntity originalEntity) : base(originalEntity) { }
}
