using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// Municipality and postal code entry, consume only. GPS coordinates are stored as whole numbers,
/// not decimals.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(MunicipalityPostalCode), ForOperation = DataOperation.Consume)]
public interface IMunicipalityPostalCode : IWrapper<MunicipalityPostalCode>
{
	/// <summary>
	/// Town/city
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSObec")]
	string? Municipality { get; }

	/// <summary>
	/// Postal code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSPSC")]
	string? PostalCode { get; }

	/// <summary>
	/// Post
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSPosta")]
	string? Post { get; }

	/// <summary>
	/// Phone
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSVolbaCeska")]
	string? PhonePrefix { get; }

	/// <summary>
	/// Country
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSStat")]
	string? CountryCode { get; }
	
	/// <summary>
	/// Region
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSKraj")]
	string? Region { get; }

	/// <summary>
	/// Gps latitude
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSGPSLatitude")]
	long GpsLatitude { get; }

	/// <summary>
	/// Gps longitude
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSGPSLongitude")]
	long GpsLongitude { get; }

	/// <summary>
	/// Type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PCSType")]
	MunicipalityPostalCodeEnum Type { get; }
}
