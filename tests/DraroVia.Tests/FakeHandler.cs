using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace DraroVia.Tests;

/// <summary>One request as the fake handler saw it.</summary>
public sealed record Sent(string Method, Uri Url, Dictionary<string, string> Headers, string Body)
{
    public string Path => Url.AbsolutePath;
    /// <summary>The JSON body; a repeated key reads as its last value.</summary>
    public JsonElement Json => JsonDocument.Parse(Body).RootElement;
}

/// <summary>Records each request and answers it with the given function.</summary>
public sealed class FakeHandler : HttpMessageHandler
{
    public const string Base = "https://api.test.local";
    public List<Sent> Requests { get; } = new();
    private readonly Func<Sent, HttpResponseMessage> _respond;

    public FakeHandler(Func<Sent, HttpResponseMessage> respond) => _respond = respond;

    public Sent Last => Requests[^1];

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var headers = request.Headers.Concat(request.Content?.Headers ?? Enumerable.Empty<KeyValuePair<string, IEnumerable<string>>>())
            .ToDictionary(h => h.Key, h => string.Join(",", h.Value), StringComparer.OrdinalIgnoreCase);
        var body = request.Content == null ? string.Empty : await request.Content.ReadAsStringAsync(cancellationToken);
        var sent = new Sent(request.Method.Method, request.RequestUri!, headers, body);
        Requests.Add(sent);
        // Like a real handler, the response carries its request; the retry handler resends it.
        var response = _respond(sent);
        response.RequestMessage ??= request;
        return response;
    }

    public static HttpResponseMessage Json(string json, int status = 200, string contentType = "application/json", string? retryAfter = null)
    {
        var response = new HttpResponseMessage((HttpStatusCode)status) { Content = new StringContent(json, Encoding.UTF8, contentType) };
        if (retryAfter != null)
        {
            response.Headers.TryAddWithoutValidation("Retry-After", retryAfter);
        }
        return response;
    }

    /// <summary>A client over a fake handler that answers every request with the given function.</summary>
    public static (TalnoNix.DraroViaClient Client, FakeHandler Handler) Client(Func<Sent, HttpResponseMessage> respond)
    {
        var handler = new FakeHandler(respond);
        return (new TalnoNix.DraroViaClient("tok-123", Base, handler: handler), handler);
    }
}
