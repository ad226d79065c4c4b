/*
 * Presents a combined nomenclature code-list entry, with its code, name, measure unit and type, by
 * reading each value straight from the wrapped model on access without conversion. The private
 * constructor forces creation through Create, which returns the interface type.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class CombinedNomenclature : Wrapper<Models.Main.CodeList.CombinedNomenclature>, ICombinedNomenclature
	{
		public string? Code => OriginalEntity.Code;
		public string? Name => OriginalEntity.Name;
		public string? MeasureUnit => OriginalEntity.MeasureUnit;
		public string? Type => OriginalEntity.Type;

		private CombinedNomenclature(Models.Main.CodeList.CombinedNomenclature combinedNomenclature) : base(combinedNomenclature)
		{
		}

		public static ICombinedNomenclature Create(Models.Main.CodeList.CombinedNomenclature combinedNomenclature)
		{
			return new CombinedNomenclature(combinedNomenclature);
		}
	}
}
