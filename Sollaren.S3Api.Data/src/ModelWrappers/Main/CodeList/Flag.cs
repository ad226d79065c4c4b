/*
 * Read-only view of a flag code-list entry, passing Id, the owning UserId, Title and IsEnabled
 * straight from the model; the Id override satisfies the integer identity base.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class Flag : IdentityWrapper<Models.Main.CodeList.Flag>, IFlag
	{
		public override int Id => OriginalEntity.Id;
		public int UserId => OriginalEntity.UserId;
		public string? Title => OriginalEntity.Title;
		public bool IsEnabled => OriginalEntity.IsEnabled;
		private Flag(Models.Main.CodeList.Flag Flag) : base(Flag)
		{
		}

		public static IFlag Create(Models.Main.CodeList.Flag Flag)
		{
			return new Flag(Flag);
		}
	}
}
