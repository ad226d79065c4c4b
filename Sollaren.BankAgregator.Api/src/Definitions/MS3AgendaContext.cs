using Sollaren.BankAgregator.Data.Interfaces;
using Sollaren.BankAgregator.Definition.Exceptions;
using System;
using Microsoft.AspNetCore.Http;

namespace Sollaren.BankAgregator.Api.Definitions;
/// <summary>
/// Resolves the calling agenda from the External-App-Id request header. It only works inside an
/// HTTP request, since the header is read through IHttpContextAccessor.
/// </summary>
public class MS3AgendaContext : IMS3AgendaContext
{
    private const string ExternalAppIdHeaderKey = "External-App-Id";
    private readonly IHttpContextAccessor _httpContextAccessor;
    // The agenda of the request this context was made in. A bank's redirect to /callback carries no
    // header, and the consent it completes is stored through the services of the request that started it.
    private readonly Guid? _agendaId;

    public MS3AgendaContext(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor ?? throw new ArgumentNullException(nameof(httpContextAccessor));
        _agendaId = Guid.TryParse(_httpContextAccessor.HttpContext?.Request?.Headers?[ExternalAppIdHeaderKey].ToString(), out var agendaId) ? agendaId : null;
    }

    public Guid GetAgendaId()
    {
        // An empty value or one that is not a GUID ends in the exception, so callers never get
        // Guid.Empty back from a bad header; so does a missing header before any agenda was served.
        if (_httpContextAccessor.HttpContext?.Request?.Headers?.TryGetValue(ExternalAppIdHeaderKey, out var headerValue) == true
            && Guid.TryParse(headerValue.ToString(), out var agendaId))
        {
            return agendaId;
        }

        if (_agendaId.HasValue && _httpContextAccessor.HttpContext?.Request?.Headers?.ContainsKey(ExternalAppIdHeaderKey) != true)
        {
            return _agendaId.Value;
        }

        throw new HeaderParameterRequiredException(ExternalAppIdHeaderKey);
    }
}
