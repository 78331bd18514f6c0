/*
 * Covers direct search, reading a search job, and search-and-wait, which submits a search and then
 * polls the job until it gets a final answer or runs out of time. Most responders branch on the
 * method: the POST is the search submit and every other request is a poll, so handler.Requests
 * holds one submit followed by each poll. The polling tests fix how poll_url is resolved, which
 * answers stop the loop, how Retry-After and the timeout pace and bound it, and how the job's
 * poll_max_seconds and poll_terminal_on_404 fields change it. A timed-out or stopped poll hands
 * back the last state seen, with the query filled in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TalnoNix;
using Xunit;

namespace DraroVia.Tests;

public class SearchTests
{
    /// <summary>
    /// The closing brace is left off so each test can append job fields such as poll_max_seconds
    /// before closing the JSON.
    /// </summary>
    private const string Pending = "{\"job_id\":\"j1\",\"status\":\"pending\",\"poll_url\":\"/v1/search/jobs/j1\"";

    // Web search; query and engine always on the result, the provider key as its own header.
    [Fact]
    public async Task SearchSendsQueryAndProviderKey()
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"results\":[{\"url\":\"https://a.test\"},{\"url\":\"https://b.test\"}]}"));

        var result = await client.SearchAsync("cats", new Dictionary<string, object?> { ["engine"] = "bing", ["limit"] = 2 }, providerKey: "pk-9");

        var sent = handler.Last;
        Assert.Equal(FakeHandler.Base + "/v1/search", sent.Url.ToString());
        Assert.Equal("cats", sent.Json.GetProperty("query").GetString());
        Assert.Equal(2, sent.Json.GetProperty("limit").GetInt32());
        // The provider key travels in its own bearer header, while the client's token stays in
        // Authorization.
        Assert.Equal("Bearer pk-9", sent.Headers["X-Provider-Authorization"]);
        Assert.Equal("Bearer tok-123", sent.Headers["Authorization"]);
        Assert.Equal("cats", result.Query);
        // The response body has no engine field, so this value comes from the options and is read
        // back through the result's indexer.
        Assert.Equal("bing", result["engine"]);
        Assert.Equal(2, result.Results!.Count);
        await Assert.ThrowsAsync<ArgumentException>(() => client.SearchAsync(""));

        await client.SearchAsync("dogs");
        // Without a providerKey the header is left out altogether rather than sent empty.
        Assert.False(handler.Last.Headers.ContainsKey("X-Provider-Authorization"));
    }

    // Search and wait, polling poll_url until a terminal answer.
    [Fact]
    public async Task SearchWithWaitPollsUntilDone()
    {
        var polls = 0;
        // The first poll gets 202 running with Retry-After 0 and the second gets completed, so the
        // call makes one POST and two GETs, three requests in all.
        var (client, handler) = FakeHandler.Client(s => s.Method == "POST"
            ? FakeHandler.Json(Pending + "}")
            : ++polls == 1
                ? FakeHandler.Json("{\"status\":\"running\"}", 202, retryAfter: "0")
                : FakeHandler.Json("{\"status\":\"completed\",\"results\":[{\"url\":\"https://a.test\"}]}"));

        // Wait true in SearchOptions takes the polling path, and ProviderKey goes on the polls
        // too, as the last request's header shows.
        var result = await client.SearchAsync("cats", new SearchOptions { Wait = true, ProviderKey = "pk", Timeout = TimeSpan.FromSeconds(5) });

        Assert.Equal("completed", result.Status);
        // Query is cats on the final result even though the completed body has no query field.
        Assert.Equal("cats", result.Query);
        Assert.Single(result.Results!);
        Assert.Equal(3, handler.Requests.Count);
        Assert.All(handler.Requests.Skip(1), r => Assert.Equal(FakeHandler.Base + "/v1/search/jobs/j1", r.Url.ToString()));
        Assert.Equal("Bearer pk", handler.Last.Headers["X-Provider-Authorization"]);
    }

    // A search job's state.
    [Fact]
    public async Task SearchJobReadsTheJob()
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json("{\"job_id\":\"a b\",\"status\":\"running\"}"));

        var job = await client.SearchJobAsync("a b");

        Assert.Equal("GET", handler.Last.Method);
        // The job id is percent-encoded into the path, so its space becomes %20.
        Assert.Equal("/v1/search/jobs/a%20b", handler.Last.Url.AbsolutePath);
        Assert.Equal("running", job["status"]);
        await Assert.ThrowsAsync<ArgumentException>(() => client.SearchJobAsync(""));
    }

    // Where the poller looks: a relative poll_url joins the base with one slash, an absolute one
    // is used as it is, and a job_id without poll_url is not polled.
    [Theory]
    [InlineData("\"poll_url\":\"v1/search/jobs/j1\"", FakeHandler.Base + "/v1/search/jobs/j1")]
    [InlineData("\"poll_url\":\"https://poll.test/jobs/j1\"", "https://poll.test/jobs/j1")]
    [InlineData("\"job_id\":\"j1\"", null)]
    public async Task PollUrlIsResolved(string field, string? polled)
    {
        var (client, handler) = FakeHandler.Client(s => s.Method == "POST"
            ? FakeHandler.Json("{\"status\":\"pending\"," + field + "}")
            : FakeHandler.Json("{\"status\":\"completed\"}"));

        // The short timeout keeps each case fast; no case needs more than one poll.
        var result = await client.SearchAndWaitAsync("cats", timeout: TimeSpan.FromMilliseconds(100));

        // SingleOrDefault also asserts there is at most one poll, and null means only the POST was
        // sent.
        Assert.Equal(polled, handler.Requests.Skip(1).SingleOrDefault()?.Url.ToString());
        // Without a poll_url the pending first answer is returned as the result.
        Assert.Equal(polled == null ? "pending" : "completed", result.Status);
    }

    // What ends polling: a 200 whatever its status, a 202 with a terminal status; and a terminal
    // first answer is never polled.
    [Theory]
    [InlineData(200, "{\"status\":\"running\",\"n\":1}", "running")]
    [InlineData(202, "{\"status\":\"failed\"}", "failed")]
    [InlineData(200, "not json", "pending")]
    public async Task PollingEndsOnTheFirstFinalAnswer(int status, string body, string finalStatus)
    {
        var (client, handler) = FakeHandler.Client(s => s.Method == "POST"
            ? FakeHandler.Json(Pending + "}")
            : FakeHandler.Json(body, status, retryAfter: "0"));

        var result = await client.SearchAndWaitAsync("cats", timeout: TimeSpan.FromMilliseconds(100));

        Assert.Equal(finalStatus, result.Status);
        // Every row stops after exactly one poll: a 200 ends polling even while running, a 202
        // with failed is final, and a 200 whose body is not JSON ends it too, keeping the earlier
        // pending state.
        Assert.Equal(2, handler.Requests.Count);

        // A first answer with status done is final, so its poll_url is never fetched and only the
        // POST is sent.
        var (done, doneHandler) = FakeHandler.Client(_ => FakeHandler.Json("{\"status\":\"done\",\"poll_url\":\"/v1/x\"}"));
        await done.SearchAndWaitAsync("cats");
        Assert.Single(doneHandler.Requests);
    }

    // The deadline returns the last state seen. The first poll waits the default 3 s; after it
    // Retry-After sets the wait (a negative one is zero; an HTTP date is not understood, so the
    // default applies, cut to the deadline).
    [Theory]
    [InlineData("-3", false)]
    [InlineData("Wed, 21 Oct 2015 07:28:00 GMT", true)]
    public async Task DeadlineReturnsLastStateAndRetryAfterPacesPolls(string retryAfter, bool waitsBeforeSecondPoll)
    {
        var polls = new List<long>();
        var clock = System.Diagnostics.Stopwatch.StartNew();
        var (client, _) = FakeHandler.Client(s =>
        {
            if (s.Method == "POST")
            {
                return FakeHandler.Json(Pending + "}");
            }
            polls.Add(clock.ElapsedMilliseconds);
            // Each poll answers 202 running, stamped with its count, so the result's poll field
            // shows which answer the deadline returned.
            return FakeHandler.Json($"{{\"status\":\"running\",\"poll\":{polls.Count}}}", 202, retryAfter: retryAfter);
        });

        // With a 4 s timeout the first poll comes after the default 3 s. Then "-3" becomes a zero
        // wait and the next poll follows at once, while the date falls back to 3 s, cut to the
        // roughly 1 s left.
        var result = await client.SearchAndWaitAsync("cats", timeout: TimeSpan.FromSeconds(4));

        Assert.Equal("running", result.Status);
        // The JSON number reads back as a long, hence the cast; equality proves the newest poll's
        // answer is the one returned.
        Assert.Equal((long)polls.Count, result["poll"]);
        // A gap over 500 ms between the first two polls tells a zero wait apart from a default
        // wait cut to the deadline.
        Assert.Equal(waitsBeforeSecondPoll, polls[1] - polls[0] > 500);
    }

    // poll_max_seconds bounds the wait only when the caller gave no timeout.
    [Fact]
    public async Task PollMaxSecondsAppliesOnlyWithoutTimeout()
    {
        var (client, handler) = FakeHandler.Client(s => s.Method == "POST"
            ? FakeHandler.Json(Pending + ",\"poll_max_seconds\":0}")
            : FakeHandler.Json("{\"status\":\"completed\"}"));

        // With no timeout, poll_max_seconds 0 leaves no time to wait, so no poll is made and
        // pending comes back.
        Assert.Equal("pending", (await client.SearchAndWaitAsync("cats")).Status);
        Assert.Single(handler.Requests);

        // The explicit timeout takes the place of poll_max_seconds, so this call makes its POST
        // and one poll, three requests counting the first call.
        Assert.Equal("completed", (await client.SearchAndWaitAsync("cats", timeout: TimeSpan.FromMilliseconds(300))).Status);
        Assert.Equal(3, handler.Requests.Count);
    }

    // A 404 while polling ends quietly when the job says poll_terminal_on_404 false.
    [Fact]
    public async Task PollingEndsWithLastStateOn404WhenNotTerminal()
    {
        var (client, handler) = FakeHandler.Client(s => s.Method == "POST"
            ? FakeHandler.Json(Pending + ",\"poll_terminal_on_404\":false}")
            : FakeHandler.Json("{\"title\":\"gone\"}", 404));

        var result = await client.SearchAndWaitAsync("cats", timeout: TimeSpan.FromMilliseconds(200));

        // The 404 on the poll ends the loop without throwing, returning the earlier pending state
        // with its query still filled in.
        Assert.Equal("pending", result.Status);
        Assert.Equal("cats", result.Query);
        // The last request was the poll, so the 404 came from polling and not from the submit.
        Assert.Equal(FakeHandler.Base + "/v1/search/jobs/j1", handler.Last.Url.ToString());
    }

    [Fact]
    public async Task PollingThrowsOn404ByDefault()
    {
        var (client, _) = FakeHandler.Client(s => s.Method == "POST"
            ? FakeHandler.Json(Pending + "}")
            : FakeHandler.Json("{\"title\":\"gone\"}", 404));

        // Without poll_terminal_on_404 in the job, the same 404 is raised as DraroViaException
        // carrying the status code.
        var ex = await Assert.ThrowsAsync<DraroViaException>(
            () => client.SearchAndWaitAsync("cats", timeout: TimeSpan.FromMilliseconds(200)));
        Assert.Equal(404, ex.StatusCode);
    }
}
