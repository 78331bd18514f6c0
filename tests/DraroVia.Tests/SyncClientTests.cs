/*
 * Checks that DraroViaSyncClient, built over the same kind of fake handler, returns what the async
 * client returns and throws the same exception types directly, not wrapped. One responder serves
 * every call by method and path and echoes the path for any other route, so calls on grouped
 * members such as Sessions, Kv and Recordings can be checked by the URL they built.
 */
using System;
using System.Collections.Generic;
using TalnoNix;
using Xunit;

namespace DraroVia.Tests;

public class SyncClientTests
{
    // The blocking client gives the async client's results.
    [Fact]
    public void BlockingCallsReturnTheSameResults()
    {
        // The default arm echoes the request path, so the storage-state and recording calls are
        // checked by their URL alone.
        var handler = new FakeHandler(s => FakeHandler.Json((s.Method, s.Path) switch
        {
            ("POST", "/v1/scrape") => "{\"status\":\"completed\",\"format\":\"markdown\",\"markdown\":\"hello\"}",
            ("POST", "/v1/sessions/create") => "{\"session_id\":\"s1\",\"status\":\"active\"}",
            ("PUT", "/v1/kv/k1") => "{\"key\":\"k1\",\"value\":7}",
            ("GET", "/v1/me/usage") => "{\"period\":\"2026-12\"}",
            _ => "{\"path\":\"" + s.Path + "\"}",
        }));
        // The handler is passed in directly, and using disposes the client when the test ends.
        using var client = new DraroViaSyncClient("tok-123", FakeHandler.Base, handler: handler);

        Assert.Equal("hello", client.Scrape("https://a.test").Content);
        Assert.Equal("s1", client.Sessions.Create("shop")["session_id"]);
        Assert.Equal(7, client.Kv.Set("k1", 7)["value"]);
        Assert.Equal("2026-12", client.Usage("2026-12")["period"]);
        Assert.Equal("/v1/storage-states/shop/attach", client.StorageStateAttach("shop", "p1")["path"]);
        // Visual("s1") returns an object whose Frames call builds the nested recordings path.
        Assert.Equal("/v1/recordings/s1/visual/frames", client.Recordings.Visual("s1").Frames()["path"]);
        Assert.Equal("Bearer tok-123", handler.Last.Headers["Authorization"]);
    }

    // The blocking client rethrows the async client's exception types, unwrapped.
    [Theory]
    [InlineData(401, typeof(AuthenticationException))]
    [InlineData(429, typeof(RateLimitException))]
    [InlineData(502, typeof(ApiException))]
    [InlineData(200, typeof(ScrapeException))]
    public void BlockingCallsThrowTheSameExceptions(int status, Type type)
    {
        // At status 200 the body is a failed result_error, so the ScrapeException comes from
        // checking the result; every other status maps to its exception type by status code.
        var handler = new FakeHandler(_ => FakeHandler.Json(
            status == 200 ? "{\"status\":\"failed\",\"result_error\":{\"code\":\"blocked\"}}" : "{\"code\":\"x\"}", status, retryAfter: "0"));
        using var client = new DraroViaSyncClient("tok-123", FakeHandler.Base, handler: handler);

        Assert.IsType(type, Record.Exception(() => client.Scrape("https://a.test")));
        // Argument checks surface as a plain ArgumentException through the blocking wrapper as
        // well.
        Assert.IsType<ArgumentException>(Record.Exception(() => client.Scrape("")));
        // Me is checked only for HTTP error statuses, since at 200 the error lives in a scrape
        // result body.
        if (status != 200)
        {
            Assert.IsType(type, Record.Exception(() => client.Me()));
        }
    }
}
