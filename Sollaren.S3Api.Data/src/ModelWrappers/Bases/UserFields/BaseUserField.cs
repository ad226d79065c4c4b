/*
 * Base for user-field wrappers, exposing five Value strings read directly from the entity. The
 * IUserField constraint on TEntity makes those members reachable, and derived classes still supply
 * Id.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

public abstract class BaseUserField<TEntity> : IdentityWrapper<TEntity>, IUserField<TEntity>
    where TEntity : IUserField
{
    public string Value1 => OriginalEntity.Value1;
    public string Value2 => OriginalEntity.Value2;
    public string Value3 => OriginalEntity.Value3;
    public string Value4 => OriginalEntity.Value4;
    public string Value5 => OriginalEntity.Value5;
    
    protected BaseUserField(TEntity originalEntity) : base(originalEntity) { }
}
