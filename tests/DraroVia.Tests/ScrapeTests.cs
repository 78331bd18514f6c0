/*
 * Exercises the client's scrape, content and batch calls against a fake handler that answers with
 * a canned JSON body and records each request it gets. Each test builds its own client and handler
 * pair, makes one call, then checks the recorded request (method, URL, headers, JSON body) and the
 * parsed result or the exception thrown. Together the tests pin the default options, how extra
 * options replace them, how errors reported inside a 200 body become exceptions, and which
 * response field ends up in Content.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TalnoNix;
using Xunit;

namespace DraroVia.Tests;

public class ScrapeTests
{
    // Scrape a URL through the client a user builds.
    [Fact]
    public async Task ScrapeSendsDefaultsWithTokenAndReturnsContent()
    {
        // The responder ignores the request and always returns this body, so handler.Last
        // afterwards is the single request the call made.
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"url\":\"https://example.com/a\",\"status\":\"completed\",\"format\":\"markdown\",\"markdown\":\"# Title\\n\\nBody\",\"status_code\":200}"));

        var result = await client.ScrapeAsync("https://example.com/a");

        var sent = handler.Last;
        Assert.Equal("POST", sent.Method);
        Assert.Equal(FakeHandler.Base + "/v1/scrape", sent.Url.ToString());
        // FakeHandler.Client builds the client with the token tok-123, so this shows the client's
        // own token is sent as a bearer header.
        Assert.Equal("Bearer tok-123", sent.Headers["Authorization"]);
        Assert.Equal("https://example.com/a", sent.Json.GetProperty("url").GetString());
        // With no options given, the body still carries format markdown and engine auto as
        // defaults.
        Assert.Equal("markdown", sent.Json.GetProperty("format").GetString());
        Assert.Equal("auto", sent.Json.GetProperty("engine").GetString());
        // Content comes from the markdown field because the response's format is markdown, and the
        // escaped newlines in the JSON decode to real ones.
        Assert.Equal("# Title\n\nBody", result.Content);
        Assert.Equal(200, result.StatusCode);
        // An empty URL throws ArgumentException on the same client that just succeeded.
        await Assert.ThrowsAsync<ArgumentException>(() => client.ScrapeAsync(""));
    }

    [Fact]
    public async Task ExtraOverridesDefaultsAndContentFollowsFormat()
    {
        var (client, handler) = FakeHandler.Client(s => FakeHandler.Json(
            "{\"status\":\"completed\",\"format\":\"html\",\"html\":\"<p>x</p>\",\"markdown\":\"x\"}"));

        // Keys in the extra dictionary replace the default format and engine in the sent body.
        var result = await client.ScrapeAsync("https://example.com", new Dictionary<string, object?> { ["format"] = "html", ["engine"] = "chrome" });

        Assert.Equal("html", handler.Last.Json.GetProperty("format").GetString());
        Assert.Equal("chrome", handler.Last.Json.GetProperty("engine").GetString());
        // The body has both html and markdown, and Content follows the response's format, html,
        // instead of taking markdown first.
        Assert.Equal("<p>x</p>", result.Content);
    }

    // ScanResultError: result_error's code and retryable over the catalog default, target_status
    // inside result_error over the top-level one, ok false / status "failed" without a code.
    [Theory]
    [InlineData("{\"result_error\":{\"code\":\"blocked\"}}", "blocked", true, null)]
    [InlineData("{\"result_error\":{\"code\":\"blocked\",\"retryable\":false}}", "blocked", false, null)]
    [InlineData("{\"target_status\":404,\"result_error\":{\"code\":\"target_http_error\",\"target_status\":503}}", "target_http_error", false, 503)]
    [InlineData("{\"target_status\":404,\"result_error\":{\"code\":\"target_http_error\"}}", "target_http_error", false, 404)]
    [InlineData("{\"status\":\"completed\",\"code\":\"captcha_required\"}", "captcha_required", true, null)]
    [InlineData("{\"ok\":false}", "empty_content", false, null)]
    [InlineData("{\"status\":\"failed\"}", "empty_content", false, null)]
    public async Task ResultErrorInBodyRaisesScrapeException(string body, string code, bool retryable, int? targetStatus)
    {
        var (client, _) = FakeHandler.Client(_ => FakeHandler.Json(body));

        var ex = await Assert.ThrowsAsync<ScrapeException>(() => client.ScrapeAsync("https://example.com"));

        Assert.Equal(code, ex.Code);
        // In the first row no retryable field is given, yet blocked is retryable through its
        // catalog default, while the explicit false in the second row wins over that default.
        Assert.Equal(retryable, ex.Retryable);
        // In row three the inner target_status 503 beats the top-level 404; in row four the inner
        // one is missing, so the top-level 404 is used.
        Assert.Equal(targetStatus, ex.TargetStatus);
        // StatusCode stays 200 because the error comes from the body and not from the HTTP status.
        Assert.Equal(200, ex.StatusCode);
    }

    [Fact]
    public async Task ResultErrorIsLeftOnTheResultWhenNotRaised()
    {
        var (client, _) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"status\":\"completed\",\"code\":\"not_found\",\"markdown\":\"kept\"}"));
        // A top-level code not_found with status completed does not raise, unlike captcha_required
        // in the theory above, so the markdown is returned as Content.
        Assert.Equal("kept", (await client.ScrapeAsync("https://example.com")).Content);

        var (quiet, _) = FakeHandler.Client(_ => FakeHandler.Json("{\"status\":\"failed\",\"result_error\":{\"code\":\"blocked\"}}"));
        // With raiseOnResultError false the failed result is returned instead of thrown, and
        // Content is null because the body has no content field.
        var result = await quiet.ScrapeAsync("https://example.com", raiseOnResultError: false);
        Assert.Equal("failed", result.Status);
        Assert.Null(result.Content);
    }

    // Readable content, with "content" taken from the format's field, else markdown, html,
    // text, and an existing "content" kept.
    [Theory]
    [InlineData("{\"format\":\"text\",\"text\":\"t\",\"markdown\":\"m\"}", "t")]
    [InlineData("{\"format\":\"html\",\"markdown\":\"m\",\"html\":\"h\"}", "h")]
    [InlineData("{\"html\":\"h\",\"text\":\"t\"}", "h")]
    [InlineData("{\"text\":\"t\"}", "t")]
    [InlineData("{\"content\":\"c\",\"markdown\":\"m\"}", "c")]
    [InlineData("{\"status\":\"completed\"}", null)]
    public async Task ContentIsNormalised(string body, string? content)
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(body));

        // ContentAsync takes the engine as its second argument and merges the extra dictionary
        // into the body, as the engine and wait_ms checks below show.
        var result = await client.ContentAsync("https://example.com/c", "chrome", new Dictionary<string, object?> { ["wait_ms"] = 5 });

        // In the last row no content field of any kind is present, so Content is null and not an
        // empty string.
        Assert.Equal(content, result.Content);
        Assert.Equal(FakeHandler.Base + "/v1/content", handler.Last.Url.ToString());
        Assert.Equal("chrome", handler.Last.Json.GetProperty("engine").GetString());
        Assert.Equal(5, handler.Last.Json.GetProperty("wait_ms").GetInt32());
    }

    // Batch scrape.
    [Fact]
    public async Task BatchScrapeSendsEveryUrl()
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"results\":[{\"url\":\"https://a.test\",\"status\":\"completed\"},{\"url\":\"https://b.test\",\"status\":\"completed\"}]}"));

        var batch = await client.ScrapeBatchAsync(new[] { "https://a.test", "https://b.test" }, new Dictionary<string, object?> { ["format"] = "html" });

        Assert.Equal(FakeHandler.Base + "/v1/scrape/batch", handler.Last.Url.ToString());
        // Every URL goes into one request as a urls array, alongside the shared options.
        Assert.Equal(2, handler.Last.Json.GetProperty("urls").GetArrayLength());
        Assert.Equal("html", handler.Last.Json.GetProperty("format").GetString());
        // The batch result is a dictionary whose results entry is a List<object?>, so this cast
        // depends on how the client parses JSON arrays.
        Assert.Equal(2, ((List<object?>)batch["results"]!).Count);
        // A null URL list throws ArgumentNullException.
        await Assert.ThrowsAsync<ArgumentNullException>(() => client.ScrapeBatchAsync(null!));
    }
}
