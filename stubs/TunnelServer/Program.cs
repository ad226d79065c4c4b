// Stand-in for the tunnel service (not served here): starts the app of TunnelServerApp.cs.
TunnelServer.TunnelServerApp.Create(args).Run();
