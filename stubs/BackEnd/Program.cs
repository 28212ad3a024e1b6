// Stand-in for the back-end servers that can't be had here (the member-area back end and the
// contract-information service). It holds no state and none of their logic: it answers each
// request from the routes file it is given and prints one line a request.
//
//   dotnet run --project stubs/BackEnd -- --urls http://127.0.0.1:5080 ROUTES.json
//
// The routes file is a JSON object whose keys are "METHOD /path?query" (matched first) or
// "METHOD /path", each mapped to the JSON body answered with status 200, or to
// { "status": N, "body": ... } for another status. Any other request gets 404 in plain text.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

var routesFile = args.LastOrDefault(a => a.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
    ?? throw new ArgumentException("Usage: --urls http://127.0.0.1:5080 ROUTES.json");
var routes = JsonNode.Parse(File.ReadAllText(routesFile)).AsObject();

var builder = WebApplication.CreateBuilder(args);
builder.Logging.ClearProviders();
var app = builder.Build();

app.Run(async context =>
{
    var request = context.Request;
    string body;
    if (request.HasFormContentType)
    {
        var form = await request.ReadFormAsync();
        body = "parts: " + string.Join(", ", form.Keys.Concat(form.Files.Select(f => $"{f.Name} ({f.FileName})")));
    }
    else
    {
        body = await new StreamReader(request.Body).ReadToEndAsync();
    }
    Console.WriteLine($"{request.Method} {request.Path}{request.QueryString} [{request.ContentType}] {body}");

    var answer = routes[$"{request.Method} {request.Path}{request.QueryString}"] ?? routes[$"{request.Method} {request.Path}"];
    if (answer == null)
    {
        context.Response.StatusCode = StatusCodes.Status404NotFound;
        await context.Response.WriteAsync($"No route for {request.Method} {request.Path}{request.QueryString}");
        return;
    }

    var withStatus = answer is JsonObject obj && obj["status"] is JsonValue status && obj.ContainsKey("body");
    context.Response.StatusCode = withStatus ? (int)answer["status"] : StatusCodes.Status200OK;
    context.Response.ContentType = "application/json";
    await context.Response.WriteAsync((withStatus ? answer["body"] : answer)?.ToJsonString() ?? "null");
});

app.Run();
