using System.Threading.Tasks;
using Xunit;

namespace DraroVia.Tests;

public class ScrapeTests
{
    // J2: scrape a URL through the client a user builds.
    [Fact]
    public async Task ScrapeSendsDefaultsWithTokenAndReturnsContent()
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"url\":\"https://example.com/a\",\"status\":\"completed\",\"format\":\"markdown\",\"markdown\":\"# Title\\n\\nBody\",\"status_code\":200}"));

        var result = await client.ScrapeAsync("https://example.com/a");

        var sent = handler.Last;
        Assert.Equal("POST", sent.Method);
        Assert.Equal(FakeHandler.Base + "/v1/scrape", sent.Url.ToString());
        Assert.Equal("Bearer tok-123", sent.Headers["Authorization"]);
        Assert.Equal("https://example.com/a", sent.Json.GetProperty("url").GetString());
        Assert.Equal("markdown", sent.Json.GetProperty("format").GetString());
        Assert.Equal("auto", sent.Json.GetProperty("engine").GetString());
        Assert.Equal("# Title\n\nBody", result.Content);
        Assert.Equal(200, result.StatusCode);
    }
}
