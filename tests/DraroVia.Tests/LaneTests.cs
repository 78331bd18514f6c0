/*
 * Tests of the TalnoNix client's single-call methods: extract, crawl, map, PDF and screenshot,
 * agent, and account and usage. Each runs over FakeHandler and checks the path, the JSON body
 * built from arguments and option dictionaries, and the parsed answer; most also check that an
 * empty required argument throws ArgumentException. Where a failed result_error can appear, the
 * tests check both the raised ScrapeException and the plain answer returned when
 * raiseOnResultError is false.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TalnoNix;
using Xunit;

namespace DraroVia.Tests;

public class LaneTests
{
    /// <summary>
    /// Assigning through the indexer means a repeated key keeps its last value instead of throwing.
    /// </summary>
    private static Dictionary<string, object?> Obj(params (string Key, object? Value)[] fields)
    {
        var d = new Dictionary<string, object?>();
        foreach (var (k, v) in fields)
        {
            d[k] = v;
        }
        return d;
    }

    // Structured extraction.
    [Fact]
    public async Task ExtractSendsSchemaAndReturnsEveryField()
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"url\":\"https://example.com/p\",\"status\":\"completed\",\"data\":{\"title\":\"T\",\"price\":9.5},\"request_id\":\"r1\"}"));
        var schema = Obj(("type", "object"), ("properties", Obj(("title", Obj(("type", "string"))), ("price", Obj(("type", "number"))))));

        // The third argument is merged into the top level of the body, which gives the engine
        // field checked below.
        var result = await client.ExtractAsync("https://example.com/p", schema, Obj(("engine", "chrome")));

        var sent = handler.Last.Json;
        Assert.Equal(FakeHandler.Base + "/v1/extract", handler.Last.Url.ToString());
        Assert.Equal("https://example.com/p", sent.GetProperty("url").GetString());
        Assert.Equal("number", sent.GetProperty("schema").GetProperty("properties").GetProperty("price").GetProperty("type").GetString());
        Assert.Equal("chrome", sent.GetProperty("engine").GetString());
        // A nested object comes back as Dictionary<string, object?>, and 9.5 comes back as a
        // double.
        var data = (Dictionary<string, object?>)result["data"]!;
        Assert.Equal("T", data["title"]);
        Assert.Equal(9.5, data["price"]);
        Assert.Equal("r1", result["request_id"]);
        await Assert.ThrowsAsync<ArgumentException>(() => client.ExtractAsync("", schema));

        var (failing, _) = FakeHandler.Client(_ => FakeHandler.Json("{\"status\":\"failed\",\"request_id\":\"r2\",\"result_error\":{\"code\":\"navigation_failed\"}}"));
        var ex = await Assert.ThrowsAsync<ScrapeException>(() => failing.ExtractAsync("https://x.test", schema));
        // The exception's request id is taken from the request_id field of the answer body.
        Assert.Equal("r2", ex.RequestId);
        Assert.Equal("failed", (await failing.ExtractAsync("https://x.test", schema, raiseOnResultError: false))["status"]);
    }

    // Deep crawl and its status; a failed page inside "results" raises.
    [Fact]
    public async Task CrawlStartsAndReadsStatus()
    {
        var (client, handler) = FakeHandler.Client(s => FakeHandler.Json(s.Method == "POST"
            ? "{\"run_id\":\"run 1\",\"status\":\"completed\",\"results\":[{\"url\":\"https://a.test\",\"status_code\":200}]}"
            : "{\"run_id\":\"run 1\",\"status\":\"completed\"}"));

        // Only max_urls is given, so the max_depth of 2 asserted below is the client's default.
        var run = await client.CrawlAsync("https://a.test", Obj(("max_urls", 5)));

        var sent = handler.Last.Json;
        Assert.Equal(FakeHandler.Base + "/v1/crawl/deep", handler.Last.Url.ToString());
        Assert.Equal("https://a.test", sent.GetProperty("seed_urls")[0].GetString());
        Assert.Equal(2, sent.GetProperty("max_depth").GetInt32());
        Assert.Equal(5, sent.GetProperty("max_urls").GetInt32());
        Assert.Equal("run 1", run.RunId);
        Assert.Equal("completed", run.Status);

        var status = await client.CrawlStatusAsync("run 1");
        // The space in the run id is escaped as %20 in the path.
        Assert.Equal("/v1/crawl/deep/run%201", handler.Last.Url.AbsolutePath);
        Assert.Equal("completed", status["status"]);
        await Assert.ThrowsAsync<ArgumentException>(() => client.CrawlStatusAsync(""));

        // The first result has no status and passes; the second is failed, so its result_error
        // code is raised.
        var (failing, _) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"run_id\":\"r\",\"results\":[{\"url\":\"https://a.test\"},{\"url\":\"https://b.test\",\"status\":\"failed\",\"result_error\":{\"code\":\"blocked\"}}]}"));
        Assert.Equal("blocked", (await Assert.ThrowsAsync<ScrapeException>(() => failing.CrawlAsync("https://a.test"))).Code);
        Assert.Equal("r", (await failing.CrawlAsync("https://a.test", raiseOnResultError: false)).RunId);
    }

    // Map a site; its links become the results.
    [Fact]
    public async Task MapReturnsLinksAsResults()
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"success\":true,\"links\":[\"https://a.test/x\",\"https://a.test/y\"]}"));

        var map = await client.MapAsync("https://a.test", Obj(("search", "x"), ("limit", 2)));

        Assert.Equal(FakeHandler.Base + "/v1/map", handler.Last.Url.ToString());
        Assert.Equal("x", handler.Last.Json.GetProperty("search").GetString());
        Assert.Equal(2, handler.Last.Json.GetProperty("limit").GetInt32());
        // The links come back as Results and are compared element by element with the expected
        // array.
        Assert.Equal(new object[] { "https://a.test/x", "https://a.test/y" }, map.Results);
        await Assert.ThrowsAsync<ArgumentException>(() => client.MapAsync(""));
    }

    // PDF and screenshot bytes, with Accept following the format.
    [Fact]
    public async Task PdfAndScreenshotReturnRawBytes()
    {
        // The bytes end in the path length, which tells the two endpoints apart: /v1/pdf gives 7
        // and /v1/screenshot gives 14.
        var (client, handler) = FakeHandler.Client(s =>
        {
            // Json builds the response first, and its content is then swapped for raw bytes, so
            // the client gets a non-JSON body.
            var response = FakeHandler.Json("", 200);
            response.Content = new System.Net.Http.ByteArrayContent(new byte[] { 1, 2, 3, (byte)s.Path.Length });
            return response;
        });

        // The paper format and landscape arguments become paper_format and landscape, and extra
        // adds scale.
        var pdf = await client.PdfAsync("https://a.test", "letter", landscape: true, extra: Obj(("scale", 2)));
        Assert.Equal(new byte[] { 1, 2, 3, 7 }, pdf);
        Assert.Equal("application/pdf", handler.Last.Headers["Accept"]);
        Assert.Equal("letter", handler.Last.Json.GetProperty("paper_format").GetString());
        Assert.True(handler.Last.Json.GetProperty("landscape").GetBoolean());
        Assert.Equal(2, handler.Last.Json.GetProperty("scale").GetInt32());

        // The format jpeg sets Accept to image/jpeg, just as the PDF call set application/pdf.
        var shot = await client.ScreenshotAsync("https://a.test", "jpeg", fullPage: true, screenshotSelector: "#main");
        Assert.Equal(new byte[] { 1, 2, 3, 14 }, shot);
        Assert.Equal("image/jpeg", handler.Last.Headers["Accept"]);
        Assert.Equal("#main", handler.Last.Json.GetProperty("screenshot_selector").GetString());
        Assert.True(handler.Last.Json.GetProperty("full_page").GetBoolean());
        await client.ScreenshotAsync("https://a.test");
        // Without a selector, the key is left out of the body rather than sent as null.
        Assert.False(handler.Last.Json.TryGetProperty("screenshot_selector", out _));
        await Assert.ThrowsAsync<ArgumentException>(() => client.PdfAsync(""));
    }

    // An agent task.
    [Fact]
    public async Task AgentSendsTaskAndProviderConfig()
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"task_id\":\"t1\",\"conversation_id\":\"c1\",\"status\":\"queued\"}"));

        // The start URL and the instruction are nested under task, and the options go under
        // provider_config, which is left out when none are given.
        var task = await client.AgentAsync("https://a.test", "find the price", Obj(("model", "m1")));

        var sent = handler.Last.Json;
        Assert.Equal(FakeHandler.Base + "/v1/agent", handler.Last.Url.ToString());
        Assert.Equal("find the price", sent.GetProperty("task").GetProperty("instruction").GetString());
        Assert.Equal("https://a.test", sent.GetProperty("task").GetProperty("start_url").GetString());
        Assert.Equal("m1", sent.GetProperty("provider_config").GetProperty("model").GetString());
        Assert.Equal("t1", task["task_id"]);
        Assert.Equal("queued", task["status"]);
        await client.AgentAsync("https://a.test", "again");
        Assert.False(handler.Last.Json.TryGetProperty("provider_config", out _));
        await Assert.ThrowsAsync<ArgumentException>(() => client.AgentAsync("https://a.test", ""));
    }

    // An account without the agent gets the payload back instead of an exception.
    [Theory]
    [InlineData("{\"type\":\"about:blank\",\"title\":\"Not Found\",\"detail\":\"agent not enabled for this account\",\"status\":404,\"code\":\"not_found\"}",
        "agent not enabled for this account")]
    [InlineData("", "agent endpoint not available (account-gated: require_agent_enabled)")]
    public async Task GatedAgentReturnsPayload(string problem, string detail)
    {
        // Both rows answer 404. One has a problem body whose detail is passed back; the other has
        // an empty body, for which the client supplies its own detail.
        var (client, _) = FakeHandler.Client(_ => FakeHandler.Json(problem, 404, "application/problem+json"));

        // This overload takes the whole request body as a dictionary.
        var payload = await client.AgentAsync(Obj(("task", Obj(("instruction", "x")))));

        Assert.Equal(detail, payload["detail"]);
        // Convert.ToInt32 accepts the status whether it comes back as an int or a long.
        Assert.Equal(404, Convert.ToInt32(payload["status"]));
    }

    // The account and its usage.
    [Fact]
    public async Task AccountAndUsage()
    {
        // Requests are routed by path: /v1/me gets the account and anything else gets the usage.
        var (client, handler) = FakeHandler.Client(s => FakeHandler.Json(s.Path == "/v1/me"
            ? "{\"user_id\":\"u1\",\"tier\":\"pro\"}"
            : "{\"period\":\"2026-12\",\"requests\":{\"scrape\":3}}"));

        Assert.Equal("pro", (await client.MeAsync())["tier"]);
        var usage = await client.UsageAsync("2026 12");
        // The space in the period argument is escaped as %20.
        Assert.Equal("?period=2026%2012", handler.Last.Url.Query);
        // Here the nested count comes back as a long, so the expected value is 3L.
        Assert.Equal(3L, ((Dictionary<string, object?>)usage["requests"]!)["scrape"]);
        await client.UsageAsync();
        // With no period there is no query string, so Uri.Query is empty.
        Assert.Equal("", handler.Last.Url.Query);
    }
}
