/*
 * Tests of the TalnoNix client's setup and of how it turns failed responses into exceptions. They
 * run over FakeHandler, whose recorded requests let each test read back the URL, headers and
 * request count. SlowHandler is used only to trip the client's timeout.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using TalnoNix;
using Xunit;

namespace DraroVia.Tests;

public class ClientTests
{
    // Token and base URL from the arguments or the environment, Bearer and User-Agent on
    // every request, no token at all refused, Dispose closing the client.
    [Fact]
    public async Task ConnectsWithTokenFromEnvironmentAndSendsUserAgent()
    {
        // Environment variables are process-wide, so the old values are kept here and restored in
        // the finally block.
        var savedKey = Environment.GetEnvironmentVariable("DRAROVIA_API_KEY");
        var savedBase = Environment.GetEnvironmentVariable("DRAROVIA_BASE_URL");
        try
        {
            Environment.SetEnvironmentVariable("DRAROVIA_API_KEY", "env-key");
            // With this trailing slash, the URL asserted below still has one slash before v1, so
            // the client joins base and path without doubling the slash.
            Environment.SetEnvironmentVariable("DRAROVIA_BASE_URL", FakeHandler.Base + "/");
            var handler = new FakeHandler(_ => FakeHandler.Json("{\"user_id\":\"u1\"}"));
            var client = new TalnoNix.DraroViaClient(handler: handler);

            var me = await client.MeAsync();

            Assert.Equal("u1", me["user_id"]);
            Assert.Equal(FakeHandler.Base + "/v1/me", handler.Last.Url.ToString());
            Assert.Equal("Bearer env-key", handler.Last.Headers["Authorization"]);
            Assert.Contains("drarovia-csharp/2.3.6", handler.Last.Headers["User-Agent"]);

            client.Dispose();
            var closed = await Assert.ThrowsAsync<DraroViaException>(() => client.MeAsync());
            Assert.Equal(0, closed.StatusCode);

            Environment.SetEnvironmentVariable("DRAROVIA_API_KEY", null);
            // A base URL is given and the base URL variable is still set, yet with no token from
            // either source the constructor throws.
            Assert.Throws<ArgumentException>(() => new TalnoNix.DraroViaClient(baseUrl: FakeHandler.Base));
        }
        finally
        {
            // Setting null removes the variable, so one that was absent before the test is absent
            // again afterwards.
            Environment.SetEnvironmentVariable("DRAROVIA_API_KEY", savedKey);
            Environment.SetEnvironmentVariable("DRAROVIA_BASE_URL", savedBase);
        }
    }

    [Fact]
    public async Task TimeoutEndsASlowRequest()
    {
        var client = new TalnoNix.DraroViaClient("t", FakeHandler.Base, TimeSpan.FromMilliseconds(100), new SlowHandler());

        var ex = await Assert.ThrowsAsync<DraroViaException>(() => client.MeAsync());
        // ThrowsAsync matches the exact type, so the timeout reaches the caller as the client's
        // own exception with status 0, like the disposed client above.
        Assert.Equal(0, ex.StatusCode);
    }

    // Every status of 400 or more becomes its exception type, with the code, retryability
    // and request id of the problem body; 429 and 503 are first retried three times.
    [Theory]
    [InlineData(401, "unauthorized", typeof(AuthenticationException), false)]
    [InlineData(402, "payment_required", typeof(PaymentRequiredException), false)]
    [InlineData(422, "byo_proxy_invalid", typeof(InvalidRequestException), false)]
    [InlineData(429, "rate_limited", typeof(RateLimitException), true)]
    [InlineData(503, "pool_exhausted", typeof(ApiException), true)]
    [InlineData(404, "not_found", typeof(DraroViaException), false)]
    public async Task ErrorStatusBecomesTypedException(int status, string code, Type type, bool retryable)
    {
        var body = $"{{\"title\":\"x\",\"status\":{status},\"code\":\"{code}\",\"instance\":\"req_42\"}}";
        // A Retry-After of 0 lets the retried statuses resend at once, which keeps the test fast.
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(body, status, "application/problem+json", retryAfter: "0"));

        // ThrowsAnyAsync accepts any subclass; the next line pins the exact type, so the 404 row
        // proves that status yields the base class itself.
        var ex = await Assert.ThrowsAnyAsync<DraroViaException>(() => client.ScrapeAsync("https://example.com"));

        Assert.Equal(type, ex.GetType());
        Assert.Equal(status, ex.StatusCode);
        Assert.Equal(code, ex.Code);
        Assert.Equal(retryable, ex.Retryable);
        Assert.Equal("req_42", ex.RequestId);
        Assert.Equal(body, ex.Body);
        // For 429 and 503 there is one first try plus three retries, four requests in all; every
        // other status is sent once.
        Assert.Equal(status is 429 or 503 ? 4 : 1, handler.Requests.Count);
    }

    // Without a string "code" the status decides it; a body that is not JSON gives no request id.
    [Theory]
    [InlineData(400, "{\"code\":42}", "bad_request", false)]
    [InlineData(403, "forbidden", "forbidden", false)]
    [InlineData(409, "", "conflict", false)]
    [InlineData(500, "<html>oops</html>", "internal_error", true)]
    [InlineData(504, "[1,2]", "engine_timeout", true)]
    [InlineData(418, "{\"instance\":7}", "bad_request", false)]
    public async Task CodeFallsBackToStatus(int status, string body, string code, bool retryable)
    {
        // Every row uses text/plain, and the bodies cover a numeric code, plain text, an empty
        // body, HTML, a JSON array and an object without a code.
        var (client, _) = FakeHandler.Client(_ => FakeHandler.Json(body, status, "text/plain", retryAfter: "0"));

        var ex = await Assert.ThrowsAnyAsync<DraroViaException>(() => client.MeAsync());

        Assert.Equal(code, ex.Code);
        Assert.Equal(retryable, ex.Retryable);
        // RequestId is null even in the 418 row, whose instance is a number rather than a string.
        Assert.Null(ex.RequestId);
    }

    private sealed class SlowHandler : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken)
        {
            // Honouring the token lets the client's timeout end the delay early instead of the
            // test waiting the full 5 s.
            await Task.Delay(5000, cancellationToken);
            return new HttpResponseMessage();
        }
    }
}
