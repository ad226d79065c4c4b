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

    public MS3AgendaContext(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor ?? throw new ArgumentNullException(nameof(httpContextAccessor));
    }

    public Guid GetAgendaId()
    {
        // A missing context or header, an empty value, or a value that is not a GUID all end in
        // the same exception, so callers never get Guid.Empty back from a bad header.
        if (_httpContextAccessor.HttpContext?.Request?.Headers?.TryGetValue(ExternalAppIdHeaderKey, out var headerValue) == true
            && Guid.TryParse(headerValue.ToString(), out var agendaId))
        {
            return agendaId;
        }

        throw new HeaderParameterRequiredException(ExternalAppIdHeaderKey);
    }
}
