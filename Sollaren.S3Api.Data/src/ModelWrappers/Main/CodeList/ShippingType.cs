/*
 * Wraps one shipping type entry tied to a shipping through ShippingId, passing shortcut, name and
 * note through unchanged; it is built only through the static Create.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class ShippingType : Wrapper<Models.Main.CodeList.ShippingType>, IShippingType
	{
		public string? ShortCut => OriginalEntity.ShortCut;
		public string? Name => OriginalEntity.Name;
		public string? Note => OriginalEntity.Note;
		public int ShippingId => OriginalEntity.ShippingId;

		private ShippingType(Models.Main.CodeList.ShippingType shippingType) : base(shippingType)
		{
		}

		public static IShippingType Create(Models.Main.CodeList.ShippingType shippingType)
		{
			return new ShippingType(shippingType);
		}
	}
}
