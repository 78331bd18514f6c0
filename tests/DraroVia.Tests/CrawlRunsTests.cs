using System.Threading.Tasks;
using Xunit;

namespace DraroVia.Tests;

public class CrawlRunsTests
{
    // Integers beyond int and fractions keep their values in dictionaries made from UntypedNode.
    [Fact]
    public async Task RunKeepsLongAndFractionalValues()
    {
        var (client, handler) = FakeHandler.Client(_ => FakeHandler.Json(
            "{\"run_id\":\"r1\",\"progress\":0.5,\"started_at_ms\":1765000000000}"));

        var run = await client.CrawlRuns.GetAsync("r1");

        Assert.Equal(FakeHandler.Base + "/v1/crawl-runs/r1", handler.Last.Url.ToString());
        Assert.Equal(0.5, run["progress"]);
        Assert.Equal(1765000000000L, run["started_at_ms"]);
    }
}
