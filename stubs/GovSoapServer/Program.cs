// Stand-in for the government web services the helper DLL calls (not reachable here): data boxes (ISDS SOAP),
// the VAT payer registry (SOAP), VIES VAT number check (SOAP) and the CSSZ e-submission gateway for sick-leave
// notices; answers from in-memory data on 127.0.0.1.
using GovSoapServer;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton<DataBoxStore>();
builder.Services.AddSingleton<VatPayerStore>();
builder.Services.AddSingleton<ViesStore>();
builder.Services.AddSingleton<SickLeaveStore>();
var app = builder.Build();

app.MapPost("/DS/{service}", (string service, HttpContext context, DataBoxStore store) => Soap.Handle(context, body => store.Handle(service, context, body)));
app.MapPost("/rozhraniCRPDPH", (HttpContext context, VatPayerStore store) => Soap.Handle(context, store.Handle));
app.MapPost("/checkVatService", (HttpContext context, ViesStore store) => Soap.Handle(context, store.Handle));
app.MapPost("/VREP/{endpoint}", async (string endpoint, HttpContext context, SickLeaveStore store) => await store.Handle(context));
app.MapGet("/", () => "GovSoapServer");

app.Run();
