/*
 * Base for wrappers whose identifier is a string; each subclass decides which entity value Id
 * returns.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Bases
{
	public abstract class IdentityStringWrapper<TEntity> : Wrapper<TEntity>, IIdentityStringWrapper<TEntity>
	{
		public abstract string Id { get; }

		protected IdentityStringWrapper(TEntity originalEntity) : base(originalEntity)
		{
		}
	}
}
