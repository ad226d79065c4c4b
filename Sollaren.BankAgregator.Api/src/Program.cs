/*
 * Configures and starts the web API host, which can also run as a Windows service. It reads one
 * flag, EnableFileLog, from configuration and shares it as a singleton. It then registers MVC with
 * a custom invalid-model filter and JSON converters, the bank providers, the services, the
 * validators, the EF repositories and the data access. Only when the flag is set does it add HTTP
 * request and response logging and a daily Serilog file sink. The request pipeline then runs HTTP
 * logging if enabled, the two error-handling middlewares, static files and authorization, and
 * finally the controllers.
 */
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.HttpLogging;
using Microsoft.EntityFrameworkCore;
using Sollaren.BankAgregator.Api.Converters;
using Sollaren.BankAgregator.Api.Definitions;
using Sollaren.BankAgregator.Api.Extensions;
using Sollaren.BankAgregator.Api.Filters;
using Sollaren.BankAgregator.Api.Handlers;
using Sollaren.BankAgregator.Api.IoC;
using Sollaren.BankAgregator.Data;
using Sollaren.BankAgregator.Data.Interfaces;
using Sollaren.BankAgregator.Data.Models;
using Sollaren.BankAgregator.Data.Repositories;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Definition.ModelBinders;
using Sollaren.BankAgregator.Providers;
using Sollaren.BankAgregator.Providers.Handlers;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Handlers;
using Sollaren.BankAgregator.Providers.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Providers;
using Sollaren.BankAgregator.Providers.Services;
using Serilog;

namespace Sollaren.BankAgregator.Api;

public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        // GetValue<bool> yields false when the key is absent, so file logging stays off unless
        // configuration turns it on.
        var appConfiguration = new AppConfiguration { EnableFileLog = builder.Configuration.GetValue<bool>("EnableFileLog") };
        builder.Services.AddSingleton(appConfiguration);

        builder.Services.AddControllers(options =>
        {
            options.Filters.Add(new InvalidModelStateActionFilter());
            options.ModelBinderProviders.Add(new AuthGuidBinderProvider());
        })
        .AddJsonOptions(options =>
        {
            // Enum values are written and read as upper kebab-case strings, so a member named
            // RefreshToken travels as "REFRESH-TOKEN".
            options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter(System.Text.Json.JsonNamingPolicy.KebabCaseUpper));
            options.JsonSerializerOptions.Converters.Add(new AuthGuidConverter());
        });

        builder.Services.AddHttpContextAccessor();
        builder.Services.Configure<Microsoft.AspNetCore.Mvc.ApiBehaviorOptions>(options =>
        {
            // This turns off the automatic 400 response that API controllers give for invalid
            // model state, so that InvalidModelStateActionFilter, added above, decides the
            // response instead.
            options.SuppressModelStateInvalidFilter = true;
        });

        // The open generic registration lets any constructor take a Lazy<T> of a registered
        // service, and the container supplies a LazyFactory<T> for it.
        builder.Services.AddTransient(typeof(Lazy<>), typeof(LazyFactory<>));
        //Register the bank api providers
        builder.RegisterProviders();

        builder.Services.AddSingleton<IOAuthCallBackHandler, OAuthCallBackHandler>();
        builder.Services.AddSingleton<IAuthorizationStateService, AuthorizationStateService>();
        // The factory gets the root IServiceProvider, so it can resolve providers itself at run
        // time.
        builder.Services.AddSingleton<IProviderFactory>(a => new ProviderFactory(a));

        builder.Services.AddSingleton<IDateTimeService, DateTimeService>();
        builder.Services.AddSingleton<IAboParserService, AboParserService>();

        builder.Services.RegisterOperationServices();
        builder.Services.RegisterValidators();

        builder.Services.AddTransient<IDbContextFactory<BankDbContext>, MoneyS3BankDbContextFactory>();

        builder.Services.AddTransient(typeof(IRepository<Account>), typeof(AccountEfRepository));
        builder.Services.AddTransient(typeof(IRepository<ApiKey>), typeof(ApiKeyEfRepository));
        builder.Services.AddTransient(typeof(IRepository<Authorization>), typeof(AuthorizationEfRepository));
        builder.Services.AddTransient(typeof(IRepository<ExtIdentification>), typeof(ExtIdentificationEfRepository));

        builder.Services.AddTransient<IDataProvider, DataProvider>();

        builder.Services.AddTransient<IMS3AgendaContext, MS3AgendaContext>();

        builder.Services.AddWindowsService();


        if (appConfiguration.EnableFileLog)
        {
            // With these fields, full request and response bodies and headers are logged, but only
            // when EnableFileLog is set.
            builder.Services.AddHttpLogging(o =>
            {
                o.LoggingFields = HttpLoggingFields.RequestPath | HttpLoggingFields.RequestProtocol | HttpLoggingFields.RequestMethod
                                  | HttpLoggingFields.RequestScheme
                                  | HttpLoggingFields.ResponseStatusCode
                                  | HttpLoggingFields.RequestHeaders | HttpLoggingFields.ResponseHeaders
                                  | HttpLoggingFields.RequestBody | HttpLoggingFields.ResponseBody;
            });


            // SpecialFolderOption.Create makes the local application data folder if it is missing.
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "BankAPISollaren", "Logs", "Sollaren.BankAgregator.Api.log");
            // Rolls daily: Serilog appends the date to the file name, e.g.
            // Sollaren.BankAgregator.Api20240101.log.
            builder.Services.AddSerilog(c => c.WriteTo.File(path, rollingInterval: RollingInterval.Day, outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}"));
        }

        // All service registrations must be done before Build, because the service collection is
        // read-only afterwards.
        var app = builder.Build();

        // HTTP logging is added first, so it wraps every later middleware, the exception handlers
        // included.
        if (appConfiguration.EnableFileLog)
        {
            //Use Default HttpLogFilter to se request/response logging.
            app.UseHttpLogging();
        }

        // Middleware runs in the order added, so this one wraps AppErrorCodeHandlingMiddleware and
        // everything after it.
        app.UseMiddleware<GlobalExceptionHandlingMiddleware>();
        app.UseMiddleware<AppErrorCodeHandlingMiddleware>();

        app.UseStaticFiles();
        app.UseAuthorization();

        app.MapControllers();

        // Run blocks until the host shuts down.
        app.Run();
    }

}
