// A stand-in for the DraroVia API server, so that every call of the library runs on this machine.
// It fetches pages over plain HTTP and computes each answer from the request and the state it
// holds in memory; it drives no browser and renders nothing (screenshots and frames are blank
// placeholders, and PDFs only name what they were asked for).
//
//   DRAROVIA_API_KEY=... dotnet run --project stubs/DraroViaApi -- --urls http://127.0.0.1:8787
//
// Only "Authorization: Bearer $DRAROVIA_API_KEY" is accepted. DRAROVIA_STUB_AGENT=off turns the
// account's agent off.
using System.Collections.Concurrent;
using System.Text.Json;
using DraroViaApi;
using static DraroViaApi.Api;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

var apiKey = Environment.GetEnvironmentVariable("DRAROVIA_API_KEY");
var agentEnabled = !string.Equals(Environment.GetEnvironmentVariable("DRAROVIA_STUB_AGENT"), "off", StringComparison.OrdinalIgnoreCase);
var usage = new ConcurrentDictionary<string, int>();
var searchJobs = new ConcurrentDictionary<string, (JsonElement Body, int Polls)>();
var deepRuns = new ConcurrentDictionary<string, Dictionary<string, object?>>();

app.Use(async (ctx, next) =>
{
    var requestId = "req_" + Guid.NewGuid().ToString("N");
    ctx.Items["request_id"] = requestId;
    ctx.Response.Headers["X-Request-Id"] = requestId;
    if (string.IsNullOrEmpty(apiKey) || ctx.Request.Headers.Authorization.ToString() != "Bearer " + apiKey)
    {
        await Problem(ctx, 401, "unauthorized", "missing or invalid API key").ExecuteAsync(ctx);
        return;
    }
    var segments = ctx.Request.Path.Value!.Split('/', StringSplitOptions.RemoveEmptyEntries);
    if (segments.Length > 1 && segments[0] == "v1")
    {
        usage.AddOrUpdate(segments[1], 1, (_, n) => n + 1);
    }
    try
    {
        await next();
    }
    catch (JsonException ex)
    {
        await Problem(ctx, 400, "bad_request", "request body is not valid JSON: " + ex.Message).ExecuteAsync(ctx);
    }
});

Dictionary<string, object?> ScrapeAnswer(Page page, string format)
{
    var result = new Dictionary<string, object?> { ["url"] = page.Url, ["format"] = format };
    if (page.Error != null)
    {
        result["status"] = "failed";
        result["result_error"] = new { code = "navigation_failed", retryable = false, message = page.Error };
        return result;
    }
    result["status_code"] = page.Status;
    result["bytes"] = System.Text.Encoding.UTF8.GetByteCount(page.Html);
    if (page.Status >= 400)
    {
        result["status"] = "failed";
        result["result_error"] = new { code = "target_http_error", retryable = false, target_status = page.Status };
    }
    else if (page.Text.Length == 0)
    {
        result["status"] = "failed";
        result["result_error"] = new { code = "empty_content", retryable = false };
    }
    else
    {
        result["status"] = "completed";
        result["title"] = page.Title;
        result[format] = format == "html" ? page.Html : page.Text;
    }
    return result;
}

Dictionary<string, object?> SearchAnswer(JsonElement body)
{
    var query = body.Str("query")!;
    var results = Web.Fetched.Values
        .Where(p => p.Status is > 0 and < 400 && p.Text.Contains(query, StringComparison.OrdinalIgnoreCase))
        .OrderBy(p => p.FetchedAt)
        .Take(body.Int("limit", 10))
        .Select(p =>
        {
            var at = p.Text.IndexOf(query, StringComparison.OrdinalIgnoreCase);
            var start = Math.Max(0, at - 60);
            return new { url = p.Url, title = p.Title, snippet = p.Text.Substring(start, Math.Min(160, p.Text.Length - start)) };
        })
        .ToList();
    return new Dictionary<string, object?>
    {
        ["query"] = query,
        ["engine"] = body.Str("engine") ?? "google",
        ["status"] = "completed",
        ["results"] = results,
        ["total"] = results.Count,
    };
}

app.MapPost("/v1/scrape", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    if (body.Str("url") is not { } url)
    {
        return Missing(ctx, "url");
    }
    return Results.Json(ScrapeAnswer(await Web.FetchAsync(url), body.Str("format") ?? "markdown"));
});

app.MapPost("/v1/scrape/batch", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    var urls = body.Strings("urls");
    if (urls.Count == 0)
    {
        return Missing(ctx, "urls");
    }
    var format = body.Str("format") ?? "markdown";
    var results = new List<Dictionary<string, object?>>();
    foreach (var url in urls)
    {
        results.Add(ScrapeAnswer(await Web.FetchAsync(url), format));
    }
    return Results.Json(new { results, total = results.Count });
});

app.MapPost("/v1/content", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    if (body.Str("url") is not { } url)
    {
        return Missing(ctx, "url");
    }
    var answer = ScrapeAnswer(await Web.FetchAsync(url), "markdown");
    answer["engine"] = body.Str("engine") ?? "auto";
    return Results.Json(answer);
});

app.MapPost("/v1/search", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    if (body.Str("query") is null)
    {
        return Missing(ctx, "query");
    }
    if (!body.Bool("async"))
    {
        return Results.Json(SearchAnswer(body));
    }
    var jobId = "sj_" + Guid.NewGuid().ToString("N");
    searchJobs[jobId] = (body.Clone(), 0);
    return Results.Json(new { job_id = jobId, status = "pending", poll_url = "/v1/search/jobs/" + jobId });
});

app.MapGet("/v1/search/jobs/{jobId}", (HttpContext ctx, string jobId) =>
{
    if (!searchJobs.TryGetValue(jobId, out var job))
    {
        return NotFound(ctx, "search job", jobId);
    }
    searchJobs[jobId] = (job.Body, job.Polls + 1);
    if (job.Polls == 0)
    {
        ctx.Response.Headers.RetryAfter = "1";
        return Results.Json(new { job_id = jobId, status = "running" }, statusCode: 202);
    }
    var answer = SearchAnswer(job.Body);
    answer["job_id"] = jobId;
    return Results.Json(answer);
});

app.MapPost("/v1/extract", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    if (body.Str("url") is not { } url)
    {
        return Missing(ctx, "url");
    }
    var page = await Web.FetchAsync(url);
    var answer = ScrapeAnswer(page, "markdown");
    answer.Remove("markdown");
    if ((string?)answer["status"] == "completed")
    {
        var data = new Dictionary<string, object?>();
        if (body.Get("schema")?.Get("properties") is { ValueKind: JsonValueKind.Object } props)
        {
            foreach (var prop in props.EnumerateObject())
            {
                data[prop.Name] = prop.Name switch { "title" => page.Title, "url" => page.Url, "text" => page.Text, _ => null };
            }
        }
        answer["data"] = data;
    }
    return Results.Json(answer);
});

app.MapPost("/v1/crawl/deep", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    var seeds = body.Strings("seed_urls");
    if (seeds.Count == 0)
    {
        return Missing(ctx, "seed_urls");
    }
    var results = await Web.CrawlAsync(seeds, body.Int("max_depth", 3), body.Int("max_urls", 1000), ctx.RequestAborted);
    var run = new Dictionary<string, object?>
    {
        ["run_id"] = "run_" + Guid.NewGuid().ToString("N"),
        ["status"] = "completed",
        ["seed_urls"] = seeds,
        ["results"] = results,
        ["total"] = results.Count,
    };
    deepRuns[(string)run["run_id"]!] = run;
    return Results.Json(run);
});

app.MapGet("/v1/crawl/deep/{runId}", (HttpContext ctx, string runId) =>
    deepRuns.TryGetValue(runId, out var run) ? Results.Json(run) : NotFound(ctx, "crawl run", runId));

app.MapPost("/v1/map", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    if (body.Str("url") is not { } url)
    {
        return Missing(ctx, "url");
    }
    var page = await Web.FetchAsync(url);
    var search = body.Str("search");
    var links = page.Links
        .Where(l => search == null || l.Contains(search, StringComparison.OrdinalIgnoreCase))
        .Take(body.Int("limit", 5000))
        .ToList();
    return Results.Json(new { success = page.Error == null && page.Status < 400, links });
});

app.MapPost("/v1/pdf", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    if (body.Str("url") is not { } url)
    {
        return Missing(ctx, "url");
    }
    var paper = body.Str("paper_format") ?? "a4";
    var landscape = body.Bool("landscape");
    var lines = new[] { "DraroVia stand-in PDF (nothing was rendered)", "url: " + url, "paper_format: " + paper, "landscape: " + (landscape ? "true" : "false") };
    return Results.Bytes(Placeholder.Pdf(lines, landscape, paper), "application/pdf");
});

app.MapPost("/v1/screenshot", async (HttpContext ctx) =>
{
    var body = await BodyAsync(ctx.Request);
    if (body.Str("url") is null)
    {
        return Missing(ctx, "url");
    }
    return (body.Str("format") ?? "png") switch
    {
        "png" => Results.Bytes(Placeholder.Png(), "image/png"),
        "jpeg" or "jpg" => Results.Bytes(Placeholder.Jpeg(), "image/jpeg"),
        var other => Problem(ctx, 400, "bad_request", $"format '{other}': the stand-in draws only png and jpeg placeholders"),
    };
});

app.MapPost("/v1/agent", async (HttpContext ctx) =>
{
    if (!agentEnabled)
    {
        return Problem(ctx, 404, "not_found", "agent not enabled for this account");
    }
    var body = await BodyAsync(ctx.Request);
    var task = body.Get("task") ?? default;
    if (task.Str("instruction") is not { } instruction)
    {
        return Missing(ctx, "task.instruction");
    }
    return Results.Json(new
    {
        task_id = "task_" + Guid.NewGuid().ToString("N"),
        conversation_id = "conv_" + Guid.NewGuid().ToString("N"),
        status = "queued",
        instruction,
        start_url = task.Str("start_url"),
    });
});

app.MapGet("/v1/me", () => Results.Json(new
{
    user_id = "user_" + Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(apiKey!)))[..12].ToLowerInvariant(),
    tier = "stand-in",
    agent_enabled = agentEnabled,
}));

app.MapGet("/v1/me/usage", (string? period) => Results.Json(new
{
    period = period ?? DateTime.UtcNow.ToString("yyyy-MM"),
    requests = usage.ToDictionary(kv => kv.Key, kv => kv.Value),
    total = usage.Values.Sum(),
}));

Resources.Map(app);

app.MapFallback((HttpContext ctx) => Problem(ctx, 404, "not_found", $"no route for {ctx.Request.Method} {ctx.Request.Path}"));

app.Run();
