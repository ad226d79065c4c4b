/*
 * Turns two kinds of exceptions from later middleware into JSON 400 Bad Request bodies, and lets
 * every other exception pass on unchanged. InvokeAsync runs the rest of the pipeline inside a try
 * block. An ApiErrorException becomes a single Error built from its code and message. A
 * BankCommunicationException that has an inner exception also carries that inner message in a
 * bank-specific response field. A FluentValidation ValidationException becomes one Error per
 * failure, each with a message built from resource templates.
 */
#region Using libraries
using FluentValidation;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Sollaren.BankAgregator.Definition.Dto;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Extensions;
using Sollaren.BankAgregator.Definition.Resources;
using Error = Sollaren.BankAgregator.Definition.Dto.Error;

#endregion

namespace Sollaren.BankAgregator.Api.Handlers;

/// <summary>
/// Middleware to handle application error codes.
/// </summary>
/// <remarks>
/// Initializes a new instance of the <see cref="AppErrorCodeHandlingMiddleware"/> class.
/// </remarks>
/// <param name="next">The next request delegate.</param>
/// <param name="logger">The logger instance.</param>
public class AppErrorCodeHandlingMiddleware(RequestDelegate next, ILogger<AppErrorCodeHandlingMiddleware> logger)
{
    #region Private constants

    #endregion

    #region Private fields

    private readonly RequestDelegate _next = next;
    private readonly ILogger<AppErrorCodeHandlingMiddleware> _logger = logger;

    #endregion

    #region Public methods

    /// <summary>
    /// Invokes the middleware to handle application error codes.
    /// </summary>
    /// <param name="context">The HTTP context.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task InvokeAsync(HttpContext context)
    {
        // Only ApiErrorException and ValidationException are caught here, so any other exception
        // leaves InvokeAsync and reaches whatever middleware wraps this one.
        try
        {
            await _next.Invoke(context);
        }
        catch (ApiErrorException apiErrorException)
        {
            await HandleApiErrorExceptionAsync(context, apiErrorException);
        }
        catch (ValidationException validationException)
        {
            await HandleValidationExceptionAsync(context, validationException);
        }
    }

    #endregion

    #region Private methods

    private async Task HandleApiErrorExceptionAsync(HttpContext context, ApiErrorException apiErrorException)
    {
        // The exception is logged before the response is written, so the stack trace is kept even
        // though the client sees only the code and message.
        _logger.LogError(apiErrorException, "An API error occurred.");

        var error = CreateError(apiErrorException.ErrorCode, apiErrorException.Message);

        // The bank-specific response needs an inner exception to supply the bank's text. A
        // BankCommunicationException with a null InnerException falls to the plain response, as
        // does any other ApiErrorException.
        if (apiErrorException is BankCommunicationException exception && exception.InnerException != null)
        {
            await HandleResponseAsync(context, exception.Bank, exception.InnerException.Message, error);
        }
        else
        {
            await HandleResponseAsync(context, error);
        }
    }

    private async Task HandleValidationExceptionAsync(HttpContext context, ValidationException validationException)
    {
        _logger.LogError(validationException, "An validation error occurred.");

        // Each validation failure yields exactly one Error, in the order FluentValidation reported
        // them. If the exception has no failures, the response still goes out with an empty Errors
        // array.
        var errors = validationException.Errors.Select(e =>
           {
               // The extension's returned code chooses the message template in DecodeErrorMessage,
               // and the failing property name and attempted value feed into it.
               var errorCode = e.GetAppErrorCode();
               return DecodeError(errorCode, e.PropertyName, e.AttemptedValue);
           })
           .ToArray();

        await HandleResponseAsync(context, errors);
    }

    /// <summary>
    /// The params array lets the API-error path pass one Error and the validation path pass the
    /// whole array through the same writer.
    /// </summary>
    private async Task HandleResponseAsync(HttpContext context, params Error[] errors)
    {
        var response = new ErrorResponse
        {
            Errors = errors
        };

        context.Response.ContentType = "application/json";
        // Both response writers always use 400, whatever the error code or bank outcome.
        context.Response.StatusCode = StatusCodes.Status400BadRequest;
        await context.Response.WriteAsJsonAsync(response);
    }

    private async Task HandleResponseAsync(HttpContext context, Banks bank, string bankResponse, params Error[] errors)
    {
        var response = new ErrorResponse
        {
            Errors = errors
        };

        // If the bank text is null or whitespace, all three bank fields stay unset. A Banks value
        // outside the three cases also leaves them unset. For example, Banks.TatraBank with text
        // "timeout" sets only TatraResponse to "timeout".
        if (!string.IsNullOrWhiteSpace(bankResponse))
        {
            switch (bank)
            {
                case Banks.ErsteBank:
                    response.ErsteResponse = bankResponse;
                    break;
                case Banks.Raiffeisenbank:
                    response.RbResponse = bankResponse;
                    break;
                case Banks.TatraBank:
                    response.TatraResponse = bankResponse;
                    break;
            }
        }

        context.Response.ContentType = "application/json";
        context.Response.StatusCode = StatusCodes.Status400BadRequest;
        await context.Response.WriteAsJsonAsync(response);
    }

    /// <summary>
    /// Builds the human-readable message first and then wraps it with the same code, so validation
    /// errors and API errors share the Error shape from CreateError.
    /// </summary>
    private static Error DecodeError(ErrorCode errorCode, string propertyName, object attempedValue)
    {
        var message = DecodeErrorMessage(errorCode, propertyName, attempedValue);

        return CreateError(errorCode, message);
    }

    private static Error CreateError(ErrorCode errorCode, string message)
    {
        return new Error
        {
            ErrorCode = errorCode,
            ErrorDescription = message
        };
    }

    /// <summary>
    /// The four parameter and attribute codes fill the template's placeholder with the property
    /// name. AuthorizationNotSupported fills it with the attempted value, which is formatted as
    /// given, so a null value leaves the placeholder empty. The other listed codes use a fixed
    /// resource string, and any unlisted code falls back to the literal "Unknown error".
    /// </summary>
    private static string DecodeErrorMessage(ErrorCode errorCode, string propertyName, object attempedValue) => errorCode switch
    {
        ErrorCode.ParameterRequired => string.Format(ErrorCodeResource.ParameterRequired, propertyName),
        ErrorCode.InvalidParameterValue => string.Format(ErrorCodeResource.InvalidParameterValue, propertyName),
        ErrorCode.AttributeRequired => string.Format(ErrorCodeResource.AttributeRequired, propertyName),
        ErrorCode.InvalidAttributeValue => string.Format(ErrorCodeResource.InvalidAttributeValue, propertyName),
        ErrorCode.MissingCertificateFileContent => ErrorCodeResource.MissingCertificateFileContent,
        ErrorCode.FailedToLoadCertificateContentFromFile => ErrorCodeResource.FailedToLoadCertificateContentFromFile,
        ErrorCode.AuthorizationNotSupported => string.Format(ErrorCodeResource.AuthorizationNotSupported, attempedValue),
        ErrorCode.FromDateGreatherThenToDate => ErrorCodeResource.FromDateGreatherOrEqualThenToDate,
        ErrorCode.DateGreatherThenCurrentDate => ErrorCodeResource.DateGreatherThenCurrentDate,
        ErrorCode.PaymentOrderBodyEmptyList => ErrorCodeResource.PaymentOrderBodyEmptyList,
        ErrorCode.PaymentOrderInvalid => ErrorCodeResource.PaymentOrderInvalid,
        ErrorCode.PaymentOrderInvalidForeignPaymentMethod => ErrorCodeResource.PaymentOrderInvalidForeignPaymentMethod,
        ErrorCode.NoPaymentOrderToAuthorize => ErrorCodeResource.NoPaymentOrderToAuthorize,
        ErrorCode.OnlyOnePaymentOrderAuthorizationAllowed => ErrorCodeResource.OnlyOnePaymentOrderAuthorizationAllowed,
        ErrorCode.PaymentOrderIdRequired => ErrorCodeResource.PaymentOrderIdRequired,
        ErrorCode.PaymentOrderHashRequired => ErrorCodeResource.PaymentOrderHashRequired,
        ErrorCode.PaymentOrdersCountExceeded => ErrorCodeResource.PaymentOrdersCountExceeded,
        ErrorCode.PaymentOrderPaymentTypeInvalid => ErrorCodeResource.PaymentOrderPaymentTypeInvalid,
        _ => "Unknown error"
    };
    #endregion
}
