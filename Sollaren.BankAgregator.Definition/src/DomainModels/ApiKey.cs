using System;

namespace Sollaren.BankAgregator.Definition.DomainModels;

/// <summary>
/// API Key Entity
/// </summary>
public record ApiKey
{
	/// <summary>
	/// API key identifier (API client)
	/// </summary>
	public Guid Id { get; set; }

	/// <summary>
	/// Account Id for which the API key was issued
	/// </summary>
	public Guid AccountId { get; set; }

	/// <summary>
	/// Client ID
	/// </summary>
	public string? ClientId { get; set; }

	/// <summary>
	/// Client secret (must be cryptographically strong)
	/// </summary>
	public string? ClientSecret { get; set; }

	/// <summary>
	/// Date until which the key is valid
	/// </summary>
	public DateTime? ValidTo { get; set; }
}
