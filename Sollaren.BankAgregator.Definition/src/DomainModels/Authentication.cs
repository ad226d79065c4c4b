using System;

namespace Sollaren.BankAgregator.Definition.DomainModels;

/// <summary>
/// Linked external accounts through bank authentication.
/// </summary>
/// <param name="Uri">Redirection URI</param>
/// <param name="AuthId">Authentication process identifier (the same as State in AIS)</param>
public record Authentication(Uri? Uri, AuthGuid AuthId);
