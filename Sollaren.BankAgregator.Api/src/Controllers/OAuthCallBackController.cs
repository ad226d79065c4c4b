/*
 * Handles the OAuth redirect at GET /callback. The query values go to the injected callback
 * handler first, and index.html from the web root is returned as an HTML page only if that call
 * finishes without throwing. When the handler fails, the error is logged and the browser gets a
 * bare 500 with no page.
 */
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Providers.Interfaces.Handlers;
using Sollaren.BankAgregator.Definition;

namespace Sollaren.BankAgregator.Api.Controllers;

[ApiController]
[Route("callback")]
public class OAuthCallBackController : ControllerBase
{
    private readonly IOAuthCallBackHandler _oAuthCallBackHandler;
    private readonly IWebHostEnvironment _webHostEnvironment;
    private readonly ILogger<OAuthCallBackController> _logger;

    public OAuthCallBackController(IOAuthCallBackHandler oAuthCallBackHandler, IWebHostEnvironment webHostEnvironment, ILogger<OAuthCallBackController> logger)
    {
        _oAuthCallBackHandler = oAuthCallBackHandler ?? throw new ArgumentNullException(nameof(oAuthCallBackHandler));
        _webHostEnvironment = webHostEnvironment ?? throw new ArgumentNullException(nameof(webHostEnvironment));
        _logger = logger;
    }

    [HttpGet]
    [ProducesResponseType(200)]
    [ProducesResponseType(500)]
    public IActionResult Get(
        [FromQuery] string? code,
        [FromQuery] string? error,
        [FromQuery] string? error_description,
        [FromQuery] AuthGuid state)
    {
        // Only the handler call is guarded. Reading the file below is outside this catch, so an
        // error there is not turned into this 500.
        try
        {

            _oAuthCallBackHandler.OAuthCodeReceived(code, error, error_description, state);

        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Cannot send OAuth code received information");
            return StatusCode(500);
        }

        var filePath = Path.Combine(_webHostEnvironment.WebRootPath, "index.html");

        // Read the HTML file content
        var htmlContent = System.IO.File.ReadAllText(filePath);

        // Return the HTML content
        return Content(htmlContent, "text/html");
    }
}
