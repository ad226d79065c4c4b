using Microsoft.AspNetCore.Http;
using Sollaren.S3Api.Data.Abstraction.Exceptions;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Middleware
{
    /// <summary>
    /// Middleware for waiting to finish other middlewar to its end if it throw some handled exception
    /// </summary>
    public class ExceptionHandlingMiddleware
    {
        /// <summary>
        /// Next middleware in current pipeline
        /// </summary>
        private readonly RequestDelegate _next;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="next">Next middleware in current pipeline</param>
        public ExceptionHandlingMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        /// <summary>
        /// Callback which places exceptiont to response and return it
        /// </summary>
        /// <param name="context">Current cintext off request</param>
        /// <returns></returns>
        public async Task Invoke(HttpContext context)
        {
            try
            {
                // Only DatabaseUniqueAccessException is caught here, and every other exception
                // propagates.
                await _next(context);
            }
            catch (DatabaseUniqueAccessException ex)
            {
                // Status 423 (Locked) tells the caller the database is held exclusively. The
                // exception message becomes the response body.
                context.Response.StatusCode = StatusCodes.Status423Locked;
                await context.Response.WriteAsync(ex.Message);
            }
        }
    }
}
