using System;
using System.Threading.Tasks;
using TalnoNix;
using Xunit;

namespace DraroVia.Tests;

public class SearchTests
{
    private const string Pending = "{\"job_id\":\"j1\",\"status\":\"pending\",\"poll_url\":\"/v1/search/jobs/j1\"";

    // J4: a 404 while polling ends quietly when the job says poll_terminal_on_404 false.
    [Fact]
    public async Task PollingEndsWithLastStateOn404WhenNotTerminal()
    {
        var (client, handler) = FakeHandler.Client(s => s.Method == "POST"
            ? FakeHandler.Json(Pending + ",\"poll_terminal_on_404\":false}")
            : FakeHandler.Json("{\"title\":\"gone\"}", 404));

        var result = await client.SearchAndWaitAsync("cats", timeout: TimeSpan.FromMilliseconds(200));

        Assert.Equal("pending", result.Status);
        Assert.Equal("cats", result.Query);
        Assert.Equal(FakeHandler.Base + "/v1/search/jobs/j1", handler.Last.Url.ToString());
    }

    [Fact]
    public async Task PollingThrowsOn404ByDefault()
    {
        var (client, _) = FakeHandler.Client(s => s.Method == "POST"
            ? FakeHandler.Json(Pending + "}")
            : FakeHandler.Json("{\"title\":\"gone\"}", 404));

        var ex = await Assert.ThrowsAsync<DraroViaException>(
            () => client.SearchAndWaitAsync("cats", timeout: TimeSpan.FromMilliseconds(200)));
        Assert.Equal(404, ex.StatusCode);
    }
}
