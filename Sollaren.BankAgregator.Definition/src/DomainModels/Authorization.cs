using System;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.DomainModels;

/// <summary>
/// Authorization output.
/// </summary>
public record Authorization
{
	/// <summary>
	/// Authorization identifier
	/// </summary>
	public Guid Id { get; set; }

	/// <summary>
	/// Client account identifier for which the authorization is being created
	/// </summary>
	public Guid AccountId { get; set; }

	/// <summary>
	/// Authorization type - TLS certificate, login/password, Popis
	/// </summary>
	public TypeAuth TypeAuth { get; set; }

	/// <summary>
	/// Content of the certificate
	/// </summary>
	public byte[]? CertificateContent { get; set; }

	/// <summary>
	/// Password to the certificate, if it is password-protected
	/// </summary>
	public string? CertificatePassword { get; set; }

	/// <summary>
	/// Refresh authorization token (refresh token; stored for future authorization refresh):
	/// Randomly generated key
	/// </summary>
	public string? RefreshToken { get; set; }

	/// <summary>
	/// Date until which the key is valid
	/// </summary>
	public DateTime ValidTo { get; set; }
}
