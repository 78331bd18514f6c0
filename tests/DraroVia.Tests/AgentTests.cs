using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace DraroVia.Tests;

public class AgentTests
{
    // J12: an account without the agent gets the payload back instead of an exception.
    [Theory]
    [InlineData("{\"type\":\"about:blank\",\"title\":\"Not Found\",\"detail\":\"agent not enabled for this account\",\"status\":404,\"code\":\"not_found\"}",
        "agent not enabled for this account")]
    [InlineData("", "agent endpoint not available (account-gated: require_agent_enabled)")]
    public async Task GatedAgentReturnsPayload(string problem, string detail)
    {
        var (client, _) = FakeHandler.Client(_ => FakeHandler.Json(problem, 404, "application/problem+json"));

        var payload = await client.AgentAsync(new Dictionary<string, object?> { ["task"] = new Dictionary<string, object?> { ["instruction"] = "x" } });

        Assert.Equal(detail, payload["detail"]);
        Assert.Equal(404, System.Convert.ToInt32(payload["status"]));
    }
}
