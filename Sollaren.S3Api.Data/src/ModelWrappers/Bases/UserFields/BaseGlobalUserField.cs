/*
 * Layers five GValue strings over the five Value strings of BaseUserField, reading each one
 * straight from the entity. The IGlobalUserField constraint on TEntity makes those members
 * reachable.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

public abstract class BaseGlobalUserField<TEntity> : BaseUserField<TEntity>, IGlobalUserField<TEntity>
    where TEntity : IGlobalUserField
{
    public string GValue1 => OriginalEntity.GValue1;
    public string GValue2 => OriginalEntity.GValue2;
    public string GValue3 => OriginalEntity.GValue3;
    public string GValue4 => OriginalEntity.GValue4;
    public string GValue5 => OriginalEntity.GValue5;
    
    protected BaseGlobalUserField(TEntity originalEntity) : base(originalEntity) { }
}
