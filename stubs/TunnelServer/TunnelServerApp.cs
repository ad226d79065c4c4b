// Stand-in for the tunnel service (not served here): client registry, tunnel WebSocket endpoint and public ingress by sub-domain.
using System.Collections.Concurrent;
using Sollaren.Tunnel.Definition.Models.Controller;

namespace TunnelServer;

public static class TunnelServerApp
{
    /// <summary>
    /// Requests whose Host is &lt;clientId&gt;.&lt;TunnelServer:Domain&gt; go through the tunnel of that client;
    /// all other requests reach the tunnel endpoint and the client registry.
    /// </summary>
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.AddSingleton<TunnelHub>();

        var app = builder.Build();
        var hub = app.Services.GetRequiredService<TunnelHub>();
        var domain = "." + (app.Configuration["TunnelServer:Domain"] ?? "localhost");
        var clients = new ConcurrentDictionary<string, TunnelClient>(StringComparer.OrdinalIgnoreCase);

        app.UseWebSockets();
        app.Use(async (context, next) =>
        {
            var host = context.Request.Host.Host;
            if (host.EndsWith(domain, StringComparison.OrdinalIgnoreCase) && host.Length > domain.Length)
            {
                await hub.ForwardAsync(context, host[..^domain.Length]);
            }
            else
            {
                await next();
            }
        });

        app.Map("/api/tunnels/ws", (HttpContext context, string id) => hub.RunTunnelAsync(context, id));
        // A sub-domain belongs to the first client that registers it; its owner may add it again.
        app.MapPost("/Clients/Add", (TunnelClient client) => clients.GetOrAdd(client.ClientId, client).ClientAppId == client.ClientAppId);
        app.MapGet("/Clients", (string clientId) =>
            clients.TryGetValue(clientId, out var client) ? Results.Ok(client) : Results.NotFound());

        return app;
    }
}
