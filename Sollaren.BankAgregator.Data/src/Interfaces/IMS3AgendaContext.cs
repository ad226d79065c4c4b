namespace Sollaren.BankAgregator.Data.Interfaces;

/// <summary>
/// Agenda, ke které patří data požadavku; každá agenda má vlastní databázi.
/// </summary>
public interface IMS3AgendaContext
{
    Guid GetAgendaId();
}
