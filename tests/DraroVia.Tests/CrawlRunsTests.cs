/*
 * Tests of client.CrawlRuns over FakeHandler. The lifecycle test answers by method and path and
 * checks each request body and query string, while the wait tests count requests to see how often
 * the client polls. Answers are read back as dictionaries, where Assert.Equal against object also
 * compares the boxed number type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TalnoNix;
using Xunit;

namespace DraroVia.Tests;

public class CrawlRunsTests
{
    // Crawl runs, in the order a user makes the calls.
    [Fact]
    public async Task CrawlRunLifecycle()
    {
        // The switch keys on Path, which excludes the query, so the waiting GET with ?wait=true
        // still reaches the r1 entry.
        var (client, handler) = FakeHandler.Client(s => FakeHandler.Json((s.Method, s.Path) switch
        {
            ("POST", "/v1/crawl-runs") => "{\"run_id\":\"r1\",\"status\":\"running\"}",
            ("GET", "/v1/crawl-runs") => "{\"items\":[{\"run_id\":\"r1\",\"status\":\"running\"}],\"total\":1}",
            ("GET", "/v1/crawl-runs/r1") => "{\"run_id\":\"r1\",\"status\":\"completed\",\"total\":4}",
            ("POST", "/v1/crawl-runs/r1/cancel") => "{\"run_id\":\"r1\",\"status\":\"cancelled\"}",
            ("POST", "/v1/crawl-runs/r1/resume") => "{\"run_id\":\"r1\",\"status\":\"running\"}",
            _ => "{}",
        }));
        var runs = client.CrawlRuns;

        // The options dictionary lands at the top level of the body, beside action and seed_urls.
        var started = await runs.StartAsync("https://a.test", new Dictionary<string, object?> { ["max_depth"] = 1 });
        var body = handler.Last.Json;
        Assert.Equal("start", body.GetProperty("action").GetString());
        Assert.Equal("https://a.test", body.GetProperty("seed_urls")[0].GetString());
        Assert.Equal(1, body.GetProperty("max_depth").GetInt32());
        Assert.False(body.TryGetProperty("wait_until", out _));
        Assert.Equal("running", started["status"]);

        // Comparing against object checks the boxed type too, so total must come back as an int,
        // not a long.
        Assert.Equal(1, (await runs.ListAsync())["total"]);
        Assert.Equal("completed", (await runs.GetAsync("r1"))["status"]);
        // The first answer is already completed, so waiting costs exactly one GET, as the request
        // list below shows.
        Assert.Equal("completed", (await runs.WaitForCompletionAsync("r1", TimeSpan.FromSeconds(5)))["status"]);
        Assert.Equal("?wait=true&timeout_s=5", handler.Last.Url.Query);
        Assert.Equal("cancelled", (await runs.CancelAsync("r1"))["status"]);
        Assert.Equal("running", (await runs.ResumeAsync("r1"))["status"]);
        // Resume posts an empty JSON object rather than sending no body.
        Assert.Equal("{}", handler.Last.Body);
        Assert.Equal(
            new[] { "POST /v1/crawl-runs", "GET /v1/crawl-runs", "GET /v1/crawl-runs/r1", "GET /v1/crawl-runs/r1", "POST /v1/crawl-runs/r1/cancel", "POST /v1/crawl-runs/r1/resume" },
            handler.Requests.Select(r => r.Method + " " + r.Path));
        await Assert.ThrowsAsync<ArgumentException>(() => runs.GetAsync(""));
    }

    // StartAsync with wait asks the server to wait (timeout_s rounded up, at least 1) and polls
    // until the run is terminal.
    [Theory]
    [InlineData(2200, 3)]
    [InlineData(0, 1)]
    public async Task StartWithWaitSendsRoundedTimeout(int waitMs, int timeoutS)
    {
        // Every answer says running, so the returned run is the last state seen when the wait
        // timeout runs out.
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json("{\"run_id\":\"r1\",\"status\":\"running\"}"));

        // 2200 ms is 2.2 s, which rounds up to 3; 0 ms is raised to the minimum of 1.
        var run = await client.CrawlRuns.StartAsync("https://a.test", wait: true, waitTimeout: TimeSpan.FromMilliseconds(waitMs));

        Assert.Equal("completed", handler.Requests[0].Json.GetProperty("wait_until").GetString());
        Assert.Equal(timeoutS, handler.Requests[0].Json.GetProperty("timeout_s").GetInt32());
        Assert.Equal("running", run["status"]);
    }

    [Fact]
    public async Task StartWithWaitPollsUntilTerminal()
    {
        var gets = 0;
        // gets counts GETs only: the first poll still says running and the second says failed, so
        // the client stops after the POST plus two GETs.
        var (client, handler) = FakeHandler.Client(s => FakeHandler.Json(s.Method == "POST"
            ? "{\"run_id\":\"r1\",\"status\":\"running\"}"
            : ++gets < 2 ? "{\"run_id\":\"r1\",\"status\":\"running\"}" : "{\"run_id\":\"r1\",\"status\":\"failed\",\"result_error\":{\"code\":\"blocked\"}}"));

        var run = await client.CrawlRuns.StartAsync("https://a.test", wait: true, waitTimeout: TimeSpan.FromSeconds(5));

        // With wait, a failed run that carries result_error is returned, not raised, unlike the
        // no-wait case below.
        Assert.Equal("failed", run["status"]);
        Assert.Equal(3, handler.Requests.Count);
        // Polls use the same server-side wait query as WaitForCompletionAsync; the timeout value
        // they send is not pinned here.
        Assert.StartsWith("?wait=true&timeout_s=", handler.Last.Url.Query);
    }

    [Fact]
    public async Task WaitReturnsLastStateAtDeadline()
    {
        var gets = 0;
        // ++gets runs on every request, so each answer carries a higher poll number.
        var (client, _) = FakeHandler.Client(_ => FakeHandler.Json($"{{\"run_id\":\"r1\",\"status\":\"running\",\"poll\":{++gets}}}"));

        var run = await client.CrawlRuns.WaitForCompletionAsync("r1", TimeSpan.FromMilliseconds(200));

        Assert.Equal("running", run["status"]);
        // The returned dictionary is the last answer received, not the first.
        Assert.Equal(gets, run["poll"]);
    }

    // Without wait, a failure in the answer raises unless raiseOnResultError is false.
    [Fact]
    public async Task StartWithoutWaitScansResultError()
    {
        var (client, _) = FakeHandler.Client(_ => FakeHandler.Json("{\"run_id\":\"r1\",\"status\":\"failed\",\"result_error\":{\"code\":\"navigation_failed\"}}"));

        // The code inside result_error becomes the exception's Code.
        var ex = await Assert.ThrowsAsync<ScrapeException>(() => client.CrawlRuns.StartAsync("https://a.test"));
        Assert.Equal("navigation_failed", ex.Code);
        Assert.Equal("failed", (await client.CrawlRuns.StartAsync("https://a.test", raiseOnResultError: false))["status"]);
    }

    // Integers beyond int and fractions keep their values in dictionaries made from UntypedNode.
    [Fact]
    public async Task RunKeepsLongAndFractionalValues()
    {
        // 0.5 is fractional, the next value exceeds int.MaxValue of 2147483647, and 1e30 is beyond
        // long, so the three come back as double, long and double.
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"run_id\":\"r1\",\"progress\":0.5,\"started_at_ms\":1765000000000,\"bytes\":1e30}"));

        var run = await client.CrawlRuns.GetAsync("r1");

        Assert.Equal(FakeHandler.Base + "/v1/crawl-runs/r1", handler.Last.Url.ToString());
        Assert.Equal(0.5, run["progress"]);
        Assert.Equal(1765000000000L, run["started_at_ms"]);
        Assert.Equal(1e30, (double)run["bytes"]!, 1e24);
    }
}
