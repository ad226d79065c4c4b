/*
 * Wraps a constant symbol code-list entry whose string identity is its code.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class ConstantSymbol : IdentityStringWrapper<Models.Main.CodeList.ConstantSymbol>, IConstantSymbol
	{
		/// <summary>
		/// Id is simply Code, so anything keyed on Id follows the code value; Code is non-nullable
		/// here, unlike Description and Note.
		/// </summary>
		public override string Id => Code;
		public string Code => OriginalEntity.Code;
		public string? Description => OriginalEntity.Description;
		public string? Note => OriginalEntity.Note;

		private ConstantSymbol(Models.Main.CodeList.ConstantSymbol ConstantSymbol) : base(ConstantSymbol)
		{
		}
		public static IConstantSymbol Create(Models.Main.CodeList.ConstantSymbol ConstantSymbol)
		{
			return new ConstantSymbol(ConstantSymbol);
		}
	}
}
