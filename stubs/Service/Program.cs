// Stand-in for the maker's remote web service behind ServiceClient (it can't be had here): SOAP over HTTP
// (BasicHttpBinding, DataContractSerializer) at http://127.0.0.1:<port>/Service.svc, contract Stehend.IService.
// Usage: dotnet run --project stubs/Service -- <port> <files-folder>
using System;
using System.IO;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SoapCore;

if (args.Length < 2 || !int.TryParse(args[0], out var port))
{
    Console.Error.WriteLine("usage: Service <port> <files-folder>");
    return 2;
}

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port));
builder.Services.AddSoapCore();
builder.Services.AddSingleton<Stehend.IService>(new Stehend.StandIn.StandInService(Path.GetFullPath(args[1])));

var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<Stehend.IService>("/Service.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"listening on http://127.0.0.1:{port}/Service.svc"));
app.Run();
return 0;
