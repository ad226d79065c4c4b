#region Using libraries
using Microsoft.AspNetCore.Http;
using Sollaren.BankAgregator.Definition.Dto;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;
using System.Text.Json;

#endregion

namespace Sollaren.BankAgregator.Api.Handlers;

/// <summary>
/// Middleware to handle global exceptions.
/// </summary>
/// <remarks>
/// Initializes a new instance of the <see cref="GlobalExceptionHandlingMiddleware"/> class.
/// </remarks>
/// <param name="next">The next request delegate.</param>
/// <param name="logger">The logger instance.</param>
/// <param name="webHostEnvironment">The web host environment.</param>
public class GlobalExceptionHandlingMiddleware(RequestDelegate next, ILogger<GlobalExceptionHandlingMiddleware> logger, IWebHostEnvironment webHostEnvironment)
{
    #region Private constants

    #endregion

    #region Private fields

    private readonly RequestDelegate _next = next;
    private readonly ILogger<GlobalExceptionHandlingMiddleware> _logger = logger;
    private readonly IWebHostEnvironment _webHostEnvironment = webHostEnvironment;

    #endregion

    #region Public methods

    /// <summary>
    /// Invokes the middleware to handle global exceptions.
    /// </summary>
    /// <param name="context">The HTTP context.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task InvokeAsync(HttpContext context)
    {
        try
        {
            // Every exception reaching this point is caught, so this middleware only sees what the
            // error code middleware did not already turn into a response.
            await _next.Invoke(context);
        }
        catch (Exception exception)
        {
            await HandleExceptionAsync(context, exception);
        }
    }

    #endregion

    #region Private methods

    private async Task HandleExceptionAsync(HttpContext context, Exception exception)
    {
        _logger.LogError(exception, "An unexpected error occurred.");

        var errorMessage = ErrorCodeResource.InternalServerError;

        // Full exception details, including the stack trace, are appended only in the Development
        // environment; other environments get just the generic message.
        if (_webHostEnvironment.IsDevelopment())
        {
            // Two newlines separate the generic message from the exception text, which comes from
            // the exception's ToString().
            errorMessage += $"{Environment.NewLine}{Environment.NewLine}{exception}";
        }

        var response = new ErrorResponse
        {
            Errors =
            [
                new Error
                {
                    ErrorCode = ErrorCode.InternalServerError,
                    ErrorDescription = errorMessage
                }
            ]
        };

        context.Response.ContentType = "application/json";
        // Every exception caught here answers 500 with the single InternalServerError code,
        // whatever the exception type.
        context.Response.StatusCode = StatusCodes.Status500InternalServerError;
        await context.Response.WriteAsJsonAsync(response);
    }

    #endregion
}
