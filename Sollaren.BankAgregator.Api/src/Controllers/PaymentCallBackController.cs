/*
 * Serves paymentindex.html from the web root as an HTML page at GET /paymentcallback. The code,
 * error, error_description and state query values are bound to parameters, but the same page is
 * returned whatever they hold.
 */
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Providers.Interfaces.Handlers;

namespace Sollaren.BankAgregator.Api.Controllers;

[ApiController]
[Route("paymentcallback")]
public class PaymentCallBackController : ControllerBase
{
    private readonly IWebHostEnvironment _webHostEnvironment;

    public PaymentCallBackController(IOAuthCallBackHandler oAuthCallBackHandler, IWebHostEnvironment webHostEnvironment, ILogger<OAuthCallBackController> logger)
    {
        _webHostEnvironment = webHostEnvironment ?? throw new ArgumentNullException(nameof(webHostEnvironment));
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
        // The web root path is combined with a fixed file name, so the page sent back does not
        // depend on the request.
        var filePath = Path.Combine(_webHostEnvironment.WebRootPath, "paymentindex.html");

        // Read the HTML file content
        var htmlContent = System.IO.File.ReadAllText(filePath);

        // Return the HTML content
        return Content(htmlContent, "text/html");
    }

}
