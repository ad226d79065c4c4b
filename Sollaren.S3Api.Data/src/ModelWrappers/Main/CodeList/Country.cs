/*
 * Gives read-only access to a country code-list entry, passing its names, codes and the EU, Sepa
 * and IsCsw flags straight from the model. Nothing is converted or cached, and Create is the only
 * way to build one.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class Country : Wrapper<Models.Main.CodeList.Country>, ICountry
	{
		public string? Name => OriginalEntity.Name;
		public string? NameCzech => OriginalEntity.NameCzech;
		public string? Code => OriginalEntity.Code;
		public bool IsEuMember => OriginalEntity.IsEuMember;
		public string? CodeVat => OriginalEntity.CodeVat;
		public bool Sepa => OriginalEntity.Sepa;
		public bool IsCsw => OriginalEntity.IsCsw;
		private Country(Models.Main.CodeList.Country country) : base(country)
		{
		}

		public static ICountry Create(Models.Main.CodeList.Country country)
		{
			return new Country(country);
		}
	}
}
