/*
 * Wraps a shipping method together with its types and additions, exposing the nested models as
 * ShippingType and ShippingAdd wrappers.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using System.Linq;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class Shipping : IdentityWrapper<Models.Main.CodeList.Shipping>, IShipping
	{
		public override int Id => OriginalEntity.Id;
		public string? ShortCut => OriginalEntity.ShortCut;
		public string? Name => OriginalEntity.Name;
		public string? Note => OriginalEntity.Note;
		public string? ShippingCode => OriginalEntity.ShippingCode;

		public IEnumerable<IShippingType>? Types { get; }
		public IEnumerable<IShippingAdd>? Adds { get; }

		private Shipping(Models.Main.CodeList.Shipping Shipping) : base(Shipping)
		{
			// Select is lazy, so each enumeration of Types or Adds creates new wrapper objects. A
			// null model collection leaves the property null, not empty.
			Types = OriginalEntity.Types?.Select(ShippingType.Create);
			Adds = OriginalEntity.Adds?.Select(ShippingAdd.Create);
		}

		public static IShipping Create(Models.Main.CodeList.Shipping Shipping)
		{
			return new Shipping(Shipping);
		}
	}
}
