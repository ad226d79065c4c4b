using System;

namespace Sollaren.BankAgregator.Definition.DomainModels;

/// <summary>
/// Authorized account details
/// </summary>
/// <param name="AccountId">Client account ID for which authorization was set up</param>
/// <param name="AuthorizationId">Created authorization ID</param>
/// <param name="ApiKeyId">API key ID</param>
/// <param name="ExtIdentificationId">Added identification of the external entity</param>
public record AuthorizationStateAccount(Guid AccountId, Guid AuthorizationId,
	Guid? ApiKeyId, Guid? ExtIdentificationId);
