/*
 * Wraps a shipping addition linked by ShippingId. It passes its texts through and parses the
 * model's Type value into ShippingAddType with an extension method.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class ShippingAdd : Wrapper<Models.Main.CodeList.ShippingAdd>, IShippingAdd
	{
		public string? ShortCut => OriginalEntity.ShortCut;
		public string? Name => OriginalEntity.Name;
		public string? Note => OriginalEntity.Note;
		public int ShippingId => OriginalEntity.ShippingId;
		/// <summary>
		/// The parse reruns on every read; ParseShippingAddType decides how an unknown value is
		/// handled.
		/// </summary>
		public ShippingAddType Type => OriginalEntity.Type.ParseShippingAddType();

		private ShippingAdd(Models.Main.CodeList.ShippingAdd shippingAdd) : base(shippingAdd)
		{
		}

		public static IShippingAdd Create(Models.Main.CodeList.ShippingAdd shippingAdd)
		{
			return new ShippingAdd(shippingAdd);
		}
	}
}
