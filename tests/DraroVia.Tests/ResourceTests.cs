/*
 * Tests of the TalnoNix client's resource groups, each reached as a property of the client. Most
 * tests answer with Echo, which turns the request's method, path, query and body into a JSON
 * answer, so the client's own parsed return value shows what it sent; Said and BodyOf read that
 * back. Where an answer must have a real shape, such as webhooks, a 204 delete or a bare JSON
 * array, the fake handler routes by method and path instead. Most tests end by checking that an
 * empty id, or a null where a value is required, throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using TalnoNix;
using Xunit;

namespace DraroVia.Tests;

public class ResourceTests
{
    /// <summary>Answers each request with the resource it names, as {method, path, body}.</summary>
    private static HttpResponseMessage Echo(Sent s) => FakeHandler.Json(
        $"{{\"method\":\"{s.Method}\",\"path\":\"{s.Url.AbsolutePath}\",\"query\":\"{s.Url.Query}\",\"body\":{(s.Body.Length > 0 ? s.Body : "null")}}}");

    /// <summary>
    /// ToDictionary throws on a duplicate key, unlike the indexer-based helper in LaneTests.
    /// </summary>
    private static Dictionary<string, object?> Obj(params (string Key, object? Value)[] fields) =>
        fields.ToDictionary(f => f.Key, f => f.Value);

    /// <summary>
    /// The query carries its own leading question mark or is empty, so a request without one reads
    /// like GET /v1/sessions.
    /// </summary>
    private static string Said(Dictionary<string, object?> answer) => answer["method"] + " " + answer["path"] + answer["query"];

    /// <summary>
    /// A key the client did not send yields null instead of throwing.
    /// </summary>
    private static object? BodyOf(Dictionary<string, object?> answer, string key) =>
        ((Dictionary<string, object?>)answer["body"]!).GetValueOrDefault(key);

    // Browser sessions.
    [Fact]
    public async Task SessionCalls()
    {
        var (client, handler) = FakeHandler.Client(Echo);
        var sessions = client.Sessions;

        // Besides the profile name and the given ttl, the body carries engine chrome, which the
        // test never passes.
        var created = await sessions.CreateAsync("shop", Obj(("ttl_seconds", 60)));
        Assert.Equal("POST /v1/sessions/create", Said(created));
        Assert.Equal("shop", BodyOf(created, "profile"));
        Assert.Equal(60, BodyOf(created, "ttl_seconds"));
        Assert.Equal("chrome", BodyOf(created, "engine"));
        // An empty profile name is left out of the body entirely.
        Assert.False(((Dictionary<string, object?>)(await sessions.CreateAsync(""))["body"]!).ContainsKey("profile"));
        Assert.Equal("GET /v1/sessions", Said(await sessions.ListAsync()));
        var extended = await sessions.ExtendAsync("s 1", 120);
        // The session id s 1 is escaped to s%201 in the path.
        Assert.Equal("POST /v1/sessions/s%201/extend", Said(extended));
        Assert.Equal(120, BodyOf(extended, "ttl_seconds"));
        var pinned = await sessions.PinAsync("s1", Obj(("note", "keep")));
        Assert.Equal("POST /v1/sessions/s1/pin", Said(pinned));
        Assert.Equal("keep", BodyOf(pinned, "note"));
        Assert.Equal("POST /v1/sessions/s1/takeover_token", Said(await sessions.TakeoverTokenAsync("s1")));
        Assert.Equal("POST /v1/sessions/s1/takeover", Said(await sessions.TakeoverAsync("s1", Obj(("token", "tk")))));
        Assert.Equal("POST /v1/sessions/s1/takeover_release", Said(await sessions.TakeoverReleaseAsync("s1")));
        Assert.Equal("POST /v1/sessions/shop/recording/start", Said(await sessions.RecordingStartAsync("shop")));
        Assert.Equal("POST /v1/sessions/shop/recording/stop", Said(await sessions.RecordingStopAsync("shop")));
        Assert.Equal("POST /v1/sessions/s1/release", Said(await sessions.ReleaseAsync("s1")));
        // Release sends no content at all, so Echo answered with a null body; terminate, below,
        // sends {}.
        Assert.Equal("", handler.Last.Body);
        Assert.Equal("POST /v1/sessions/s1/terminate", Said(await sessions.TerminateAsync("s1")));
        Assert.Equal("{}", handler.Last.Body);
        await Assert.ThrowsAsync<ArgumentException>(() => sessions.ExtendAsync("", 5));
    }

    // Profiles.
    [Fact]
    public async Task ProfileCalls()
    {
        var (client, _) = FakeHandler.Client(Echo);
        var profiles = client.Profiles;

        // The profile name goes into name, next to the extra keys.
        var created = await profiles.CreateAsync("shop", Obj(("proxy", "p1")));
        Assert.Equal("POST /v1/profiles", Said(created));
        Assert.Equal("shop", BodyOf(created, "name"));
        Assert.Equal("p1", BodyOf(created, "proxy"));
        Assert.Equal("GET /v1/profiles", Said(await profiles.ListAsync()));
        Assert.Equal("GET /v1/profiles/shop", Said(await profiles.GetAsync("shop")));
        var updated = await profiles.UpdateAsync("shop", Obj(("notes", "n")));
        // Update uses PUT.
        Assert.Equal("PUT /v1/profiles/shop", Said(updated));
        Assert.Equal("n", BodyOf(updated, "notes"));
        Assert.Equal("DELETE /v1/profiles/shop", Said(await profiles.DeleteAsync("shop")));
        await Assert.ThrowsAsync<ArgumentException>(() => profiles.GetAsync(""));
    }

    // Webhooks, in the shapes of the typed models.
    [Fact]
    public async Task WebhookCalls()
    {
        // The routes below match this exact id in the path, and the id needs no escaping.
        const string Id = "0b9c7f1e-2a55-4c2e-9d2a-6a3f1c0d9e11";
        const string Hook = "{\"id\":\"" + Id + "\",\"url\":\"https://h.test\",\"event_types\":[\"crawl.completed\"],\"active\":true,\"created_at\":\"2026-12-01T10:00:00+00:00\"}";
        // Webhook answers need the typed models' shapes, so known routes get fixed bodies, DELETE
        // gets 204 with no content, and anything else falls through to Echo.
        var (client, handler) = FakeHandler.Client(s => (s.Method, s.Path) switch
        {
            ("GET", "/v1/webhooks") => FakeHandler.Json("{\"items\":[" + Hook + "],\"next_cursor\":null,\"total\":1}"),
            ("POST", "/v1/webhooks") => FakeHandler.Json("{\"webhook\":" + Hook + ",\"secret\":\"whsec_1\"}"),
            ("GET", "/v1/webhooks/" + Id) => FakeHandler.Json(Hook),
            ("DELETE", _) => new HttpResponseMessage(System.Net.HttpStatusCode.NoContent),
            ("POST", "/v1/webhooks/" + Id + "/rotate-secret") => FakeHandler.Json(
                "{\"webhook_id\":\"" + Id + "\",\"secret\":\"whsec_2\",\"rotated_at\":\"2026-12-02T10:00:00+00:00\",\"prev_secret_expires_at\":\"2026-12-03T10:00:00+00:00\"}"),
            _ => Echo(s),
        });
        var webhooks = client.Webhooks;

        var created = await webhooks.CreateAsync("https://h.test", new List<string> { "crawl.completed", "crawl.failed" });
        // Both event types are sent; the empty list below drops the key.
        Assert.Equal(2, handler.Last.Json.GetProperty("event_types").GetArrayLength());
        Assert.Equal("whsec_1", created["secret"]);
        // The created answer nests the webhook next to its secret.
        Assert.Equal(Id, ((Dictionary<string, object?>)created["webhook"]!)["id"]);
        await webhooks.CreateAsync("https://h.test", new List<string>());
        Assert.False(handler.Last.Json.TryGetProperty("event_types", out _));
        var list = await webhooks.ListAsync();
        // total comes back as a long and items as List<object?>, so the expected values are 1L and
        // a list.
        Assert.Equal(1L, list["total"]);
        Assert.Single((List<object?>)list["items"]!);
        var got = await webhooks.GetAsync(Id);
        Assert.Equal("https://h.test", got["url"]);
        // Booleans come back as bool.
        Assert.Equal(true, got["active"]);
        var rotated = await webhooks.RotateSecretAsync(Id);
        Assert.Equal("whsec_2", rotated["secret"]);
        Assert.Equal(Id, rotated["webhook_id"]);
        Assert.Equal("GET /v1/webhooks/" + Id + "/deliveries", Said(await webhooks.ListDeliveriesAsync(Id)));
        // DeliveriesAsync sends the same request as ListDeliveriesAsync.
        Assert.Equal("GET /v1/webhooks/" + Id + "/deliveries", Said(await webhooks.DeliveriesAsync(Id)));
        Assert.Equal("POST /v1/webhooks/" + Id + "/deliveries/d1/retry", Said(await webhooks.RetryDeliveryAsync(Id, "d1")));
        // The 204 answer has no body, and the test awaits the call without reading a result.
        await webhooks.DeleteAsync(Id);
        Assert.Equal("DELETE", handler.Last.Method);
        Assert.Equal("/v1/webhooks/" + Id, handler.Last.Path);
        await Assert.ThrowsAsync<ArgumentException>(() => webhooks.RetryDeliveryAsync(Id, ""));
    }

    // Schedules.
    [Fact]
    public async Task ScheduleCalls()
    {
        var (client, _) = FakeHandler.Client(Echo);
        var schedules = client.Schedules;

        // The first argument becomes cron_expr; the task dictionary follows the rules that the
        // next test traces.
        var created = await schedules.CreateAsync("*/5 * * * *", Obj(("url", "https://a.test"), ("name", "five")));
        Assert.Equal("POST /v1/schedules", Said(created));
        Assert.Equal("*/5 * * * *", BodyOf(created, "cron_expr"));
        Assert.Equal("GET /v1/schedules", Said(await schedules.ListAsync()));
        Assert.Equal("GET /v1/schedules/sch1", Said(await schedules.GetAsync("sch1")));
        Assert.Equal("DELETE /v1/schedules/sch1", Said(await schedules.DeleteAsync("sch1")));
        await Assert.ThrowsAsync<ArgumentException>(() => schedules.CreateAsync(""));
    }

    // CreateAsync's rules: job_type and name defaults, job_params from the task's other keys,
    // the placeholder url for empty params, extra overriding.
    public static IEnumerable<object?[]> ScheduleCases() => new[]
    {
        new object?[] { null, null, "scrape", "schedule", "{\"url\":\"https://example.com\"}" },
        new object?[] { Obj(("job_type", "crawl"), ("name", "n"), ("url", "u"), ("depth", 2)), null, "crawl", "n", "{\"url\":\"u\",\"depth\":2}" },
        new object?[] { Obj(("job_type", ""), ("name", 5), ("job_params", Obj(("q", "x"))), ("other", 1)), null, "scrape", "schedule", "{\"q\":\"x\"}" },
        new object?[] { Obj(("url", "u")), Obj(("name", "override"), ("job_params", Obj(("k", "v")))), "scrape", "override", "{\"k\":\"v\"}" },
    };

    /// <summary>
    /// The rows trace these cases. With no task, the client uses scrape, schedule and the
    /// placeholder url. The second row takes job_type and name from the task and puts its url and
    /// depth into job_params, in order. The third row's empty job_type and numeric name fall back
    /// to the defaults, and its own job_params is used as is, dropping other. The last row's extra
    /// replaces both name and job_params.
    /// </summary>
    [Theory]
    [MemberData(nameof(ScheduleCases))]
    public async Task ScheduleBodyFollowsTheRules(Dictionary<string, object?>? task, Dictionary<string, object?>? extra, string jobType, string name, string jobParams)
    {
        var (client, handler) = FakeHandler.Client(Echo);
        // The count is kept to prove that building the body adds no keys to, and removes none
        // from, the caller's task dictionary.
        var before = task?.Count;

        await client.Schedules.CreateAsync("0 0 * * *", task, extra);

        var body = handler.Last.Json;
        Assert.Equal(jobType, body.GetProperty("job_type").GetString());
        Assert.Equal(name, body.GetProperty("name").GetString());
        // GetRawText compares the exact serialized text, so key order and spacing both count.
        Assert.Equal(jobParams, body.GetProperty("job_params").GetRawText());
        Assert.Equal(before, task?.Count);
    }

    // Datasets; a name with '/' stays one path segment.
    [Fact]
    public async Task DatasetCalls()
    {
        var (client, handler) = FakeHandler.Client(Echo);
        var datasets = client.Datasets;

        // The name with a slash goes into the body unchanged; only the paths escape it.
        var created = await datasets.CreateAsync("team/items");
        Assert.Equal("POST /v1/datasets", Said(created));
        Assert.Equal("team/items", BodyOf(created, "name"));
        Assert.Equal("GET /v1/datasets", Said(await datasets.ListAsync()));
        // team/items becomes team%2Fitems in this and every later path.
        Assert.Equal("GET /v1/datasets/team%2Fitems", Said(await datasets.GetAsync("team/items")));
        var appended = await datasets.AppendAsync("team/items", new List<object?> { Obj(("a", 1)), Obj(("a", 2)) });
        Assert.Equal("POST /v1/datasets/team%2Fitems/rows/append", Said(appended));
        // The row list is sent under rows, with both items.
        Assert.Equal(2, ((List<object?>)BodyOf(appended, "rows")!).Count);
        Assert.Equal("GET /v1/datasets/team%2Fitems/rows", Said(await datasets.RowsAsync("team/items")));
        Assert.Equal("DELETE /v1/datasets/team%2Fitems", Said(await datasets.DeleteAsync("team/items")));
        // A null row list throws ArgumentNullException rather than ArgumentException.
        await Assert.ThrowsAsync<ArgumentNullException>(() => datasets.AppendAsync("d", null!));
    }

    // Recordings and visual replay.
    [Fact]
    public async Task RecordingCalls()
    {
        // Every DELETE gets 204 with no body, and other calls are echoed.
        var (client, handler) = FakeHandler.Client(s => s.Method == "DELETE" ? new HttpResponseMessage(System.Net.HttpStatusCode.NoContent) : Echo(s));
        var recordings = client.Recordings;

        Assert.Equal("GET /v1/recordings", Said(await recordings.ListAsync()));
        Assert.Equal("GET /v1/recordings/rec1", Said(await recordings.GetAsync("rec1")));
        await recordings.DeleteAsync("rec1");
        Assert.Equal("DELETE /v1/recordings/rec1", handler.Last.Method + " " + handler.Last.Path);
        // Visual is synchronous and returns an object bound to session s1, which the calls below
        // use.
        var visual = recordings.Visual("s1");
        Assert.Equal("POST /v1/recordings/s1/visual/start", Said(await visual.StartAsync()));
        Assert.Equal("POST /v1/recordings/s1/visual/stop", Said(await visual.StopAsync()));
        Assert.Equal("GET /v1/recordings/s1/visual", Said(await visual.GetAsync()));
        // WatchAsync and GetAsync send the same request, and the recordings-level WatchAsync
        // matches them.
        Assert.Equal("GET /v1/recordings/s1/visual", Said(await visual.WatchAsync()));
        Assert.Equal("GET /v1/recordings/s1/visual", Said(await recordings.WatchAsync("s1")));
        Assert.Equal("GET /v1/recordings/s1/visual/frames?limit=2", Said(await visual.FramesAsync(limit: 2)));
        // Assert.Throws is used, not ThrowsAsync, because Visual checks the id synchronously.
        Assert.Throws<ArgumentException>(() => recordings.Visual(""));
    }

    [Theory]
    [InlineData(null, null, "")]
    [InlineData("", 3, "?limit=3")]
    [InlineData("a b&c", null, "?cursor=a%20b%26c")]
    [InlineData("7", 0, "?cursor=7&limit=0")]
    public async Task FramesQueryString(string? cursor, int? limit, string query)
    {
        var (client, handler) = FakeHandler.Client(Echo);

        // An empty cursor is left out just like null; the cursor is escaped, space to %20 and & to
        // %26; a limit of 0 is still sent, so only null omits it.
        await client.Recordings.Visual("s/1").FramesAsync(cursor, limit);

        // The session id s/1 is escaped into the single segment s%2F1.
        Assert.Equal("/v1/recordings/s%2F1/visual/frames", handler.Last.Url.AbsolutePath);
        Assert.Equal(query, handler.Last.Url.Query);
    }

    // Key-value store.
    [Fact]
    public async Task KvCalls()
    {
        var (client, handler) = FakeHandler.Client(Echo);

        // The value is wrapped under value, and the exact body string below also pins compact
        // serialization.
        var set = await client.Kv.SetAsync("k1", Obj(("x", 1)));
        Assert.Equal("PUT /v1/kv/k1", Said(set));
        Assert.Equal("{\"value\":{\"x\":1}}", handler.Last.Body);
        Assert.Equal("GET /v1/kv/k1", Said(await client.Kv.GetAsync("k1")));
        Assert.Equal("DELETE /v1/kv/k1", Said(await client.Kv.DeleteAsync("k1")));
        await Assert.ThrowsAsync<ArgumentException>(() => client.Kv.GetAsync(""));
    }

    // CDP control.
    [Fact]
    public async Task CdpCalls()
    {
        var (client, _) = FakeHandler.Client(Echo);

        var url = await client.Cdp.UrlAsync(Obj(("session_id", "s1"), ("url", "https://a.test")));
        Assert.Equal("POST /v1/cdp/url", Said(url));
        Assert.Equal("https://a.test", BodyOf(url, "url"));
        // This echoed number comes back as a long, so the expected value is 50L.
        Assert.Equal(50L, BodyOf(await client.Cdp.FrameAsync(Obj(("session_id", "s1"), ("quality", 50))), "quality"));
        Assert.Equal("click", BodyOf(await client.Cdp.InputAsync(Obj(("type", "click"))), "type"));
        // With no argument, FrameAsync sends an empty object, which Echo returns as an empty
        // dictionary.
        Assert.Empty((Dictionary<string, object?>)(await client.Cdp.FrameAsync())["body"]!);
    }

    // Page actions.
    [Fact]
    public async Task PageCalls()
    {
        var (client, handler) = FakeHandler.Client(Echo);
        var page = client.Page;

        // The three cookie calls share one path and differ only in method.
        Assert.Equal("GET /v1/page/cookies", Said(await page.GetCookiesAsync()));
        var cookies = await page.SetCookiesAsync(Obj(("cookies", new List<object?> { Obj(("name", "sid"), ("value", "1")) })));
        Assert.Equal("POST /v1/page/cookies", Said(cookies));
        Assert.Equal("DELETE /v1/page/cookies", Said(await page.DeleteCookiesAsync()));
        Assert.Equal("POST /v1/page/dom_snapshot", Said(await page.DomSnapshotAsync()));
        Assert.Equal("#dl", BodyOf(await page.DownloadAsync(Obj(("trigger_selector", "#dl"))), "trigger_selector"));
        Assert.Equal("document.title", BodyOf(await page.EvalAsync(Obj(("script", "document.title"))), "script"));
        Assert.Equal("POST /v1/page/har", Said(await page.HarAsync()));
        Assert.Equal("down", BodyOf(await page.ScrollAsync(Obj(("direction", "down"), ("distance_px", 300))), "direction"));
        Assert.Equal("a.txt", BodyOf(await page.UploadAsync(Obj(("filename", "a.txt"), ("mime", "text/plain"))), "filename"));
        Assert.Equal("p", BodyOf(await page.WaitAsync(Obj(("selector", "p"), ("timeout_ms", 100))), "selector"));
        // These are the last segments of the recorded paths, in call order, which shows that each
        // page call made exactly one request.
        Assert.Equal(
            new[] { "cookies", "cookies", "cookies", "dom_snapshot", "download", "eval", "har", "scroll", "upload", "wait" },
            handler.Requests.Select(r => r.Path.Split('/').Last()));
        // A null body throws ArgumentNullException.
        await Assert.ThrowsAsync<ArgumentNullException>(() => page.EvalAsync(null!));
    }

    // Downloads; a non-object answer comes back under "data".
    [Fact]
    public async Task DownloadCalls()
    {
        // Only the list route answers with a bare JSON array.
        var (client, _) = FakeHandler.Client(s => s.Path == "/v1/downloads"
            ? FakeHandler.Json("[{\"download_id\":\"dl1\"},{\"download_id\":\"dl2\"}]")
            : Echo(s));

        var list = await client.Downloads.ListAsync();
        // The array arrives under data with both items.
        Assert.Equal(2, ((List<object?>)list["data"]!).Count);
        Assert.Equal("GET /v1/downloads/dl1", Said(await client.Downloads.GetAsync("dl1")));
        Assert.Equal("DELETE /v1/downloads/dl1", Said(await client.Downloads.DeleteAsync("dl1")));
        await Assert.ThrowsAsync<ArgumentException>(() => client.Downloads.GetAsync(""));
    }

    // Storage states; an empty profile id is left out of the body.
    [Fact]
    public async Task StorageStateCalls()
    {
        var (client, handler) = FakeHandler.Client(Echo);

        // The client-level StorageStatesAsync sends the same request as StorageStates.ListAsync.
        Assert.Equal("GET /v1/storage-states", Said(await client.StorageStatesAsync()));
        Assert.Equal("GET /v1/storage-states", Said(await client.StorageStates.ListAsync()));
        var attached = await client.StorageStates.AttachAsync("shop state", "p1");
        // The name shop state is escaped to shop%20state in the path.
        Assert.Equal("POST /v1/storage-states/shop%20state/attach", Said(attached));
        Assert.Equal("p1", BodyOf(attached, "profile_id"));
        await client.StorageStates.AttachAsync("shop", "");
        // An empty profile id leaves the body as an empty object rather than no body.
        Assert.Equal("{}", handler.Last.Body);
        Assert.Equal("p1", BodyOf(await client.StorageStates.DetachAsync("p1"), "profile_id"));
        await client.StorageStates.DetachAsync();
        Assert.Equal("{}", handler.Last.Body);
        // With no profile id, detach posts {} to the detach path.
        Assert.Equal("/v1/storage-states/detach", handler.Last.Path);
        await Assert.ThrowsAsync<ArgumentException>(() => client.StorageStates.AttachAsync(""));
    }
}
