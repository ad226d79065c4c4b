/*
 * Base AutoMapper profile giving derived profiles a helper that upper-cases text and converts it
 * to ISO-8859-2, registering code-page encodings on construction.
 */
using System.Text;
using AutoMapper;

namespace Sollaren.BankAgregator.Providers.Mappers;

public abstract class BaseCfdCfaStringMapperProfile : Profile
{
	public BaseCfdCfaStringMapperProfile()
	{
		Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
	}

	/// <summary>
	/// Characters that ISO-8859-2 cannot represent are replaced by the encoding's fallback during
	/// the conversion.
	/// </summary>
	protected static string EncodeOutput(string data)
	{
		var originalBytes = UTF8.GetBytes(data.ToUpper());
		var convertedBytes = Encoding.Convert(UTF8, ISO_88592, originalBytes);
		return ISO_88592.GetString(convertedBytes);
	}

	static Encoding ISO_88592 = Encoding.GetEncoding("ISO-8859-2");
	static Encoding UTF8 = Encoding.UTF8;
}
