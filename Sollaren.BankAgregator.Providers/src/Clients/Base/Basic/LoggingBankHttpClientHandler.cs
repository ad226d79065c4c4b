/*
 * Delegating handler that logs each request before passing it to the inner BankHttpClientHandler
 * and logs the response after it returns, both at Information level. Headers are logged with the
 * Authorization value masked, and bodies are logged as text for JSON and as byte values otherwise.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Net.Mime;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic;

public class LoggingBankHttpClientHandler : DelegatingHandler
{
    private readonly ILogger _logger;

    public LoggingBankHttpClientHandler(BankHttpClientHandler bankHttpClientHandler, ILogger logger)
        : base(bankHttpClientHandler)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var requestDump = new StringBuilder();
        requestDump.AppendLine("Bank client request:");
        requestDump.AppendLine(ReplaceSensitiveData(request.ToString()));

        if (request.Content != null)
        {
            // Only an exact application/json media type is logged as text;
            // application/problem+json or text/plain fall to the byte dump.
            if (request.Content.Headers.ContentType?.MediaType == MediaTypeNames.Application.Json)
            {
                requestDump.AppendLine($"Body: {await request.Content.ReadAsStringAsync()}");
            }
            else
            {
                var data = await request.Content.ReadAsByteArrayAsync();
                // Each byte appears as its decimal value, so bytes 72 and 105 give "Body: [72,
                // 105]".
                requestDump.AppendLine($"Body: [{string.Join(", ", data)}]");
            }
        }

        _logger.LogInformation(requestDump.ToString());

        var response = await base.SendAsync(request, cancellationToken);

        var responseDump = new StringBuilder();
        responseDump.AppendLine("Bank client response:");
        responseDump.AppendLine(ReplaceSensitiveData(response.ToString()));

        if (response.Content != null)
        {
            if (response.Content.Headers.ContentType?.MediaType == MediaTypeNames.Application.Json)
            {
                // ReadAsStringAsync buffers the content, so BankClient can still read the body
                // after this handler returns.
                responseDump.AppendLine($"Body: {await response.Content.ReadAsStringAsync()}");
            }
            else
            {
                var data = await response.Content.ReadAsByteArrayAsync();
                responseDump.AppendLine($"Body: [{string.Join(", ", data)}]");
            }
        }

        _logger.LogInformation(responseDump.ToString());

        return response;
    }

    private static string ReplaceSensitiveData(string data)
    {
        // The match runs to the end of the line, because . does not match a newline, so only the
        // Authorization header line's value is replaced.
        return Regex.Replace(data, "Authorization: (.*)", "Authorization: [Redacted]");
    }
}
