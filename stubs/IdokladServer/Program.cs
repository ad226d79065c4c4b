// Stand-in for the invoicing service (not reachable here): run with `dotnet run --project stubs/IdokladServer` (127.0.0.1:5080).
IdokladServer.ServerApp.Create(args).Run();
