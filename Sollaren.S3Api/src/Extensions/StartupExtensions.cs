/*
 * Registers the data-access services on the container and returns the same collection so calls can
 * be chained. The per-request user and agenda contexts are built by factories that read the
 * current HTTP context through IHttpContextAccessor, so that accessor must be registered before
 * these contexts are resolved. Most services are transient, so each resolution gets a new
 * instance. The wrapper factory and the query model mapper factory are singletons shared by all
 * requests.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Sollaren.S3Api.Data;
using Sollaren.S3Api.Data.DataSources;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Modifiers;
using Sollaren.S3Api.Data.Modifiers.Agenda;
using Sollaren.S3Api.Data.ModelWrappers;
using Sollaren.S3Api.Data.Queryable;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Queryable.QueryContext;
using Sollaren.S3Api.Definition.Extensions;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.Extensions;

public static class StartupExtensions
{
    public static IServiceCollection AddQueryables(this IServiceCollection services)
    {
        services.AddTransient<IExpressionPredictionsService, ExpressionPredictionsService>();
        services.AddTransient<IAgendaContext>(ResolveAgendaContext);
        // The user context is rebuilt on every resolution from the current user's claims. The id
        // and the GUID are parsed independently. A missing HTTP context, a missing claim or an
        // unparsable value leaves that field null instead of throwing. For example, an id claim of
        // "abc" with a valid GUID claim gives userId null and a set userGuid.
        services.AddTransient<IUserContext>((e) =>
        {
            var claims = e.GetService<IHttpContextAccessor>()!.HttpContext?.User?.Claims;

            int? userId = null;
            Guid? userGuid = null;

            var userIdRaw = claims?.GetUserIdClaim()?.Value;
            if (userIdRaw is not null && int.TryParse(userIdRaw, out var userIdParsed))
            {
                userId = userIdParsed;
            }

            var userGuidRaw = claims?.GetUserGuidClaim()?.Value;
            if (userGuidRaw is not null && Guid.TryParse(userGuidRaw, out var userGuidParsed))
            {
                userGuid = userGuidParsed;
            }

            return UserContext.Create(userId, userGuid);
        });
        services.AddTransient<IAgendaDataSource, AgendaDataSource>();
        services.AddTransient<IS3DbContext, S3DbContext>();
        services.AddSingleton<IWrapperFactory, WrapperFactory>();
        
        // Modifiers
        services.AddTransient<ICompanyModifier, CompanyModifier>();
        services.AddTransient<IStockModifier, StockModifier>();
        services.AddTransient<Data.Modifiers.Agenda.IInvoicingModifier, Data.Modifiers.Agenda.InvoicingModifier>();
        services.AddTransient<Data.Modifiers.Agenda.ICodeListModifier, Data.Modifiers.Agenda.CodeListModifier>();
        services.AddTransient<Data.Modifiers.Agenda.IProductModifier, Data.Modifiers.Agenda.ProductModifier>();
        services.AddTransient<Data.Modifiers.Agenda.IOrderModifier, Data.Modifiers.Agenda.OrderModifier>();
        services.AddTransient<Data.Modifiers.Agenda.IAccountingModifier, Data.Modifiers.Agenda.AccountingModifier>();
        
        // QueryContext
        services.AddSingleton<IMS3QueryModelMapperFactory, MS3QueryModelMapperFactory>();

        return services;
    }

    /// <summary>
    /// Runs on every resolution because the registration is transient. When the request yields no
    /// agenda GUID, it falls back to the parameterless AgendaContext.Create.
    /// </summary>
    private static IAgendaContext ResolveAgendaContext(IServiceProvider provider)
    {
        var httpContextAccessor = provider.GetService<IHttpContextAccessor>()!;
        if (httpContextAccessor.HttpContext!.TryGetAgendaGuid(out var agendaGuid))
        {
            return AgendaContext.Create(agendaGuid);
        }

        return AgendaContext.Create();
    }
}
