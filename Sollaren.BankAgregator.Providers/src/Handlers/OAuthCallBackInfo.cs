/*
 * Carries one OAuth redirect result, its state guid and the requested account ids.
 */
using Sollaren.BankAgregator.Definition;

namespace Sollaren.BankAgregator.Providers.Handlers;

public record OAuthCallBackInfo(string? Code, string? Error, string? ErrorDescription, AuthGuid OAuthGuid, Guid[] RequestedAccountIds);
