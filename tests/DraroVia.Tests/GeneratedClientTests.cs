/*
 * Calls the Kiota-generated DraroViaClient directly, without the TalnoNix wrapper. An
 * HttpClientRequestAdapter with anonymous authentication sends through FakeHandler, and the test
 * checks the outgoing method, URL and JSON body and the fields of the parsed response.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DraroVia.Models;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Xunit;

namespace DraroVia.Tests;

public class GeneratedClientTests
{
    // The generated client used directly by a caller.
    [Fact]
    public async Task ExtractThroughGeneratedBuildersSendsBodyAndReturnsFields()
    {
        var handler = new FakeHandler(_ => FakeHandler.Json(
            "{\"url\":\"https://example.com/p\",\"status\":\"completed\",\"data\":{\"title\":\"Hello\",\"price\":12}}"));
        // BaseUrl is set on the adapter because the generated builders add only the /v1/extract
        // path, as the URL assert shows.
        var adapter = new HttpClientRequestAdapter(new AnonymousAuthenticationProvider(), httpClient: new HttpClient(handler))
        {
            BaseUrl = FakeHandler.Base,
        };
        var client = new DraroViaClient(adapter);

        // The url travels in AdditionalData, which is written at the top level of the body; the
        // url assert below checks this.
        var result = await client.V1.Extract.PostAsExtractPostResponseAsync(new ExtractRequest
        {
            AdditionalData = new Dictionary<string, object> { ["url"] = "https://example.com/p" },
        });

        Assert.Equal("POST", handler.Last.Method);
        Assert.Equal(FakeHandler.Base + "/v1/extract", handler.Last.Url.ToString());
        Assert.Equal("https://example.com/p", handler.Last.Json.GetProperty("url").GetString());
        Assert.NotNull(result);
        Assert.Equal("completed", result!.AdditionalData["status"]?.ToString());
        Assert.True(result.AdditionalData.ContainsKey("data"));
    }
}
