// Stand-in for the company's ERP REST server, which can't be had here. It serves the calls that
// WelvaLix's VelvotoAPIClient makes, on 127.0.0.1, with its data read from seed.json and kept in
// memory while it runs. The licence server's database is never served: every login to it is
// refused.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace ErpStub;

public static class ErpServer
{
    public const string Api = "/pxapi/v4";

    /// <summary>The licence server's database: a login to it is always refused.</summary>
    public const string LicenceDatabase = "PXHPS";

    /// <summary>
    /// Starts the stand-in on http://127.0.0.1:<paramref name="port"/> with the data of the seed
    /// file (seed.json beside the program when none is given).
    /// </summary>
    public static WebApplication Start(int port, string seedPath = null)
    {
        var store = new ErpStore(JsonNode.Parse(File.ReadAllText(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"))).AsObject());
        var sessions = new ConcurrentDictionary<string, bool>();
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.Logging.ClearProviders();
        var app = builder.Build();
        app.Urls.Add($"http://127.0.0.1:{port}");

        // Every call but the login needs a session that the login handed out.
        app.Use(async (context, next) =>
        {
            var path = context.Request.Path.Value ?? "";
            if (path.StartsWith(Api + "/", StringComparison.OrdinalIgnoreCase)
                && !path.Equals(Api + "/Login", StringComparison.OrdinalIgnoreCase)
                && !sessions.ContainsKey(context.Request.Headers["PxSessionId"].ToString()))
            {
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                return;
            }
            await next();
        });

        app.MapPost(Api + "/Login", (JsonObject login, HttpContext context) =>
        {
            var database = login["Datenbank"]?["Name"]?.ToString();
            if (database == LicenceDatabase || !store.CanLogin(login["Benutzer"]?.ToString(), login["Passwort"]?.ToString(), database))
            {
                return Results.Unauthorized();
            }
            var sessionId = Guid.NewGuid().ToString("N");
            sessions[sessionId] = true;
            context.Response.Headers["PxSessionId"] = sessionId;
            return Results.Ok();
        });

        // Drops every session, as the ERP does when it restarts: the next call must log in again.
        app.MapDelete("/stub/sessions", () =>
        {
            sessions.Clear();
            return Results.NoContent();
        });

        app.MapGet(Api + "/Stammdaten", () => Results.Json(store.Stammdaten));

        app.MapMethods(Api + "/{**path}", new[] { "GET", "POST", "PUT", "PATCH" }, async (string path, HttpContext context) =>
        {
            // "Artikel", "Artikel/{key}", "Zusatztabelle/{table}" or "Zusatztabelle/{table}/{ID}"
            var parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            int length = parts.Length > 1 && parts[0] == "Zusatztabelle" ? 2 : 1;
            var resource = string.Join("/", parts.Take(length));
            var id = parts.Length > length ? parts[length] : null;
            if (!store.Has(resource))
            {
                return Results.NotFound();
            }
            var query = context.Request.Query;
            switch (context.Request.Method)
            {
                case "GET" when id == null:
                    int? limit = int.TryParse(query["limit"], out var l) ? l : null;
                    return Results.Json(store.List(resource, query["filter"], query["sort"], limit, query["fields"]));
                case "GET":
                    var found = store.Get(resource, id);
                    return found == null ? Results.NotFound() : Results.Json(found);
                case "POST" when id == null:
                    var created = store.Add(resource, (await JsonNode.ParseAsync(context.Request.Body)).AsObject(), out var key);
                    return created == null
                        ? Results.Conflict()
                        : Results.Created($"{context.Request.Scheme}://{context.Request.Host}{Api}/{resource}/{key}", created);
                case "PUT" when id != null:
                case "PATCH" when id != null:
                    var body = (await JsonNode.ParseAsync(context.Request.Body)).AsObject();
                    return store.Update(resource, id, body, context.Request.Method == "PATCH") ? Results.NoContent() : Results.NotFound();
                default:
                    return Results.StatusCode(StatusCodes.Status405MethodNotAllowed);
            }
        });

        app.StartAsync().GetAwaiter().GetResult();
        return app;
    }
}
