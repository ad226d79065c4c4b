// Stand-in for the bank APIs (not reachable here): run with `dotnet run --project stubs/BankServer`
// (http://127.0.0.1:5200 for the OAuth2 banks, https://127.0.0.1:5201 for the client-certificate bank).
BankServer.ServerApp.Create(args).Run();
