/*
 * Wraps a municipality and postal code entry, passing most values through and converting the
 * model's Typ text to MunicipalityPostalCodeEnum on every read. CreateDefault builds an instance
 * around a fresh model that carries only a postal code. MapWrapperFieldName translates the
 * wrapper's Type name back to the model's Typ, so names used against the wrapper resolve on the
 * model.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Extensions;

namespace Sollaren.S3Api.Data.ModelWrappers.Main.CodeList
{
	public class MunicipalityPostalCode : Wrapper<Models.Main.CodeList.MunicipalityPostalCode>, IMunicipalityPostalCode
	{
		public string Municipality => OriginalEntity.Municipality;
		public string? PostalCode => OriginalEntity.PostalCode;
		public string Post => OriginalEntity.Post;
		public string? PhonePrefix => OriginalEntity.PhonePrefix;
		public string? CountryCode => OriginalEntity.CountryCode;
		public string Region => OriginalEntity.Region;
		public long GpsLatitude => OriginalEntity.GpsLatitude;
		public long GpsLongitude => OriginalEntity.GpsLongitude;
		public MunicipalityPostalCodeEnum Type => OriginalEntity.Typ.ParseMunicipalityPostalCodeEnum();
		private MunicipalityPostalCode(Models.Main.CodeList.MunicipalityPostalCode MunicipalityPostalCode) : base(MunicipalityPostalCode)
		{
		}

		public static IMunicipalityPostalCode Create(Models.Main.CodeList.MunicipalityPostalCode MunicipalityPostalCode)
		{
			return new MunicipalityPostalCode(MunicipalityPostalCode);
		}

		public static IMunicipalityPostalCode CreateDefault(string? postalCode)
		{
			// Every other field keeps whatever a new model sets by default.
			return new MunicipalityPostalCode(new Models.Main.CodeList.MunicipalityPostalCode
			{
				PostalCode = postalCode,
			});
		}

		public override string MapWrapperFieldName(string fieldName)
		{
			// Only Type is named differently on the model; every other name falls through to the
			// base unchanged, so "Type" gives "Typ" and "Region" gives "Region".
			if (fieldName == nameof(Type))
			{
				return nameof(OriginalEntity.Typ);
			}

			return base.MapWrapperFieldName(fieldName);
		}
	}
}
