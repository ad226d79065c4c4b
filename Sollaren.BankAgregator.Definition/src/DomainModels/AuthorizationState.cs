using System.Collections.Generic;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.DomainModels;

/// <summary>
/// Authorization state
/// </summary>
/// <param name="AuthState">Authorization state</param>
/// <param name="ErrorCode">Error code for initiation and validation</param>
/// <param name="ErrorDescription">Error description for initiation and validation</param>
/// <param name="Accounts">Account list</param>
public record AuthorizationState(AuthState AuthState, ErrorCode? ErrorCode, string? ErrorDescription,
	IEnumerable<AuthorizationStateAccount> Accounts);
