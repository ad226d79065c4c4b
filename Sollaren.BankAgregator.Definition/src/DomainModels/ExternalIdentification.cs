using System;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.DomainModels;

/// <summary>
/// External identification
/// </summary>
public record ExternalIdentification
{
	/// <summary>
	/// External entity identifier
	/// </summary>
	public Guid Id { get; set; }

	/// <summary>
	/// Client account identifier for which the authorization is being created
	/// </summary>
	public Guid AccountId { get; set; }

	/// <summary>
	/// External identification type
	/// </summary>
	public ExternalIdentificationType TypeExtIdent { get; set; }

	/// <summary>
	/// External account identifier (authorization)
	/// </summary>
	public string ExtAccountId { get; set; }

	/// <summary>
	/// Role consent id retrieved by the account information service
	/// (we inserted the id into the PSU-Consent-ID header)
	/// </summary>
	public string ConsentId { get; set; }

	/// <summary>
	/// Date until which the consent is valid (set preemptively during account listing)
	/// </summary>
	public DateTime? ValidTo { get; set; }

	/// <summary>
	/// Account authorization request identifier
	/// </summary>
	public Guid? AuthorizationRequestId { get; set; }
}
