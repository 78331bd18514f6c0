// A stand-in for the DraroVia API server: the account's resources, held in memory for the life of
// the process. A "browser" is the state behind page and CDP actions: the page it is on, its
// cookies, its fetches and scroll position. Page actions use the browser of profile_id (or
// "default"); CDP actions use the browser of the session's profile (or of the session itself).
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using static DraroViaApi.Api;

namespace DraroViaApi;

public sealed class Browser
{
    public Page? Page;
    public List<Dictionary<string, object?>> Cookies = new();
    public List<Page> Fetches = new();
    public int X, Y;
}

public sealed class CrawlRun
{
    public Dictionary<string, object?> Data = new();
    public CancellationTokenSource Cts = new();
    public Task Task = Task.CompletedTask;
}

public static class Resources
{
    private static readonly object Gate = new();
    private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(10) };
    private static readonly Dictionary<string, CrawlRun> Runs = new();
    private static readonly Dictionary<string, Dictionary<string, object?>> Sessions = new();
    private static readonly Dictionary<string, string> TakeoverTokens = new();
    private static readonly Dictionary<string, (DateTimeOffset Started, int Actions)> WorkspaceRecording = new();
    private static readonly Dictionary<string, Dictionary<string, object?>> Profiles = new();
    private static readonly Dictionary<string, Dictionary<string, object?>> Webhooks = new();
    private static readonly Dictionary<string, string> Secrets = new();
    private static readonly List<Dictionary<string, object?>> Deliveries = new();
    private static readonly Dictionary<string, Dictionary<string, object?>> Schedules = new();
    private static readonly Dictionary<string, (Dictionary<string, object?> Info, List<object?> Rows)> Datasets = new();
    private static readonly Dictionary<string, Dictionary<string, object?>> Recordings = new();
    private static readonly Dictionary<string, (Dictionary<string, object?> State, List<Dictionary<string, object?>> Frames)> Visual = new();
    private static readonly Dictionary<string, object?> Kv = new();
    private static readonly Dictionary<string, Browser> Browsers = new();
    private static readonly Dictionary<string, Dictionary<string, object?>> Downloads = new();
    private static readonly List<Dictionary<string, object?>> StorageStates = new();

    private static string NewId(string prefix) => prefix + Guid.NewGuid().ToString("N")[..16];

    /// <summary>Path parameters arrive with '/' still escaped as %2F.</summary>
    private static string Key(string raw) => Uri.UnescapeDataString(raw);

    private static Browser BrowserOf(string key)
    {
        if (!Browsers.TryGetValue(key, out var browser))
        {
            Browsers[key] = browser = new Browser();
        }
        return browser;
    }

    private static string BrowserKeyOf(string sessionId) => Sessions[sessionId]["profile"] as string ?? sessionId;

    /// <summary>An action on a browser: a frame for each session capturing it, a count for a workspace recording.</summary>
    private static void Act(string browserKey, string action)
    {
        foreach (var (sessionId, visual) in Visual)
        {
            if (visual.State["capturing"] is true && Sessions.ContainsKey(sessionId) && BrowserKeyOf(sessionId) == browserKey)
            {
                visual.Frames.Add(new Dictionary<string, object?>
                {
                    ["seq"] = visual.Frames.Count,
                    ["action"] = action,
                    ["url"] = BrowserOf(browserKey).Page?.Url ?? "about:blank",
                    ["captured_at"] = Now(),
                });
                visual.State["frame_count"] = visual.Frames.Count;
            }
        }
        if (WorkspaceRecording.TryGetValue(browserKey, out var rec))
        {
            WorkspaceRecording[browserKey] = (rec.Started, rec.Actions + 1);
        }
    }

    public static void Map(WebApplication app)
    {
        MapCrawlRuns(app);
        MapSessions(app);
        MapProfilesAndSchedules(app);
        MapWebhooks(app);
        MapDatasetsRecordingsKv(app);
        MapBrowser(app);
    }

    // --- crawl runs ------------------------------------------------------

    private static Dictionary<string, object?> Snapshot(CrawlRun run)
    {
        lock (Gate)
        {
            return new Dictionary<string, object?>(run.Data);
        }
    }

    private static void Start(CrawlRun run, List<string> seeds, int maxDepth, int maxUrls)
    {
        run.Cts = new CancellationTokenSource();
        var token = run.Cts.Token;
        run.Task = Task.Run(async () =>
        {
            try
            {
                var results = await Web.CrawlAsync(seeds, maxDepth, maxUrls, token);
                lock (Gate)
                {
                    if (token.IsCancellationRequested || run.Data["status"] as string != "running")
                    {
                        return;
                    }
                    run.Data["status"] = "completed";
                    run.Data["results"] = results;
                    run.Data["total"] = results.Count;
                    run.Data["completed_at"] = Now();
                }
                await NotifyAsync("crawl.completed", (string)run.Data["run_id"]!);
            }
            catch (OperationCanceledException)
            {
            }
        });
    }

    private static async Task WaitAsync(CrawlRun run, int timeoutSeconds)
    {
        Task task;
        lock (Gate)
        {
            task = run.Task;
        }
        await Task.WhenAny(task, Task.Delay(TimeSpan.FromSeconds(Math.Max(0, timeoutSeconds))));
    }

    private static void MapCrawlRuns(WebApplication app)
    {
        app.MapPost("/v1/crawl-runs", async (HttpContext ctx) =>
        {
            var body = await BodyAsync(ctx.Request);
            if ((body.Str("action") ?? "start") != "start")
            {
                return Problem(ctx, 400, "bad_request", $"unknown action '{body.Str("action")}'");
            }
            var seeds = body.Strings("seed_urls");
            if (seeds.Count == 0)
            {
                return Missing(ctx, "seed_urls");
            }
            var run = new CrawlRun();
            run.Data = new Dictionary<string, object?>
            {
                ["run_id"] = NewId("run_"),
                ["status"] = "running",
                ["seed_urls"] = seeds,
                ["max_depth"] = body.Int("max_depth", 3),
                ["max_urls"] = body.Int("max_urls", 1000),
                ["created_at"] = Now(),
                ["results"] = new List<object>(),
                ["total"] = 0,
            };
            lock (Gate)
            {
                Runs[(string)run.Data["run_id"]!] = run;
                Start(run, seeds, (int)run.Data["max_depth"]!, (int)run.Data["max_urls"]!);
            }
            if (body.Str("wait_until") == "completed")
            {
                await WaitAsync(run, body.Int("timeout_s", 60));
            }
            return Results.Json(Snapshot(run));
        });

        app.MapGet("/v1/crawl-runs", () =>
        {
            lock (Gate)
            {
                return Results.Json(List(Runs.Values.Select(r => new Dictionary<string, object?>(r.Data))));
            }
        });

        app.MapGet("/v1/crawl-runs/{runId}", async (HttpContext ctx, string runId, bool? wait, int? timeout_s) =>
        {
            CrawlRun? run;
            lock (Gate)
            {
                Runs.TryGetValue(runId, out run);
            }
            if (run == null)
            {
                return NotFound(ctx, "crawl run", runId);
            }
            if (wait == true && Snapshot(run)["status"] as string == "running")
            {
                await WaitAsync(run, timeout_s ?? 30);
            }
            return Results.Json(Snapshot(run));
        });

        app.MapPost("/v1/crawl-runs/{runId}/{action:regex(^(cancel|resume)$)}", (HttpContext ctx, string runId, string action) =>
        {
            lock (Gate)
            {
                if (!Runs.TryGetValue(runId, out var run))
                {
                    return NotFound(ctx, "crawl run", runId);
                }
                var status = run.Data["status"] as string;
                if (action == "cancel")
                {
                    if (status != "running")
                    {
                        return Conflict(ctx, $"crawl run is {status}");
                    }
                    run.Cts.Cancel();
                    run.Data["status"] = "cancelled";
                    run.Data["cancelled_at"] = Now();
                }
                else
                {
                    if (status != "cancelled")
                    {
                        return Conflict(ctx, $"only a cancelled run resumes; this one is {status}");
                    }
                    run.Data["status"] = "running";
                    run.Data["resumed_at"] = Now();
                    Start(run, (List<string>)run.Data["seed_urls"]!, (int)run.Data["max_depth"]!, (int)run.Data["max_urls"]!);
                }
                return Results.Json(new Dictionary<string, object?>(run.Data));
            }
        });
    }

    // --- sessions --------------------------------------------------------

    private static void MapSessions(WebApplication app)
    {
        app.MapPost("/v1/sessions/create", async (HttpContext ctx) =>
        {
            var body = await BodyAsync(ctx.Request);
            var ttl = body.Int("ttl_seconds", 300);
            var now = DateTimeOffset.UtcNow;
            var session = new Dictionary<string, object?>
            {
                ["session_id"] = NewId("sess_"),
                ["status"] = "active",
                ["profile"] = body.Str("profile"),
                ["engine"] = body.Str("engine") ?? "chrome",
                ["ttl_seconds"] = ttl,
                ["created_at"] = now,
                ["expires_at"] = now.AddSeconds(ttl),
                ["pinned"] = false,
                ["takeover"] = false,
            };
            lock (Gate)
            {
                Sessions[(string)session["session_id"]!] = session;
                return Results.Json(new Dictionary<string, object?>(session));
            }
        });

        app.MapGet("/v1/sessions", () =>
        {
            lock (Gate)
            {
                return Results.Json(List(Sessions.Values.Select(s => new Dictionary<string, object?>(s))));
            }
        });

        app.MapPost("/v1/sessions/{sessionId}/{action}", async (HttpContext ctx, string sessionId, string action) =>
        {
            var body = await BodyAsync(ctx.Request);
            lock (Gate)
            {
                if (!Sessions.TryGetValue(sessionId, out var s))
                {
                    return NotFound(ctx, "session", sessionId);
                }
                if (s["status"] as string != "active")
                {
                    return Conflict(ctx, $"session is {s["status"]}");
                }
                switch (action)
                {
                    case "extend":
                        if (body.Get("ttl_seconds") is null)
                        {
                            return Missing(ctx, "ttl_seconds");
                        }
                        var from = (DateTimeOffset)s["expires_at"]! > DateTimeOffset.UtcNow ? (DateTimeOffset)s["expires_at"]! : DateTimeOffset.UtcNow;
                        s["expires_at"] = from.AddSeconds(body.Int("ttl_seconds", 0));
                        s["ttl_seconds"] = (int)((DateTimeOffset)s["expires_at"]! - (DateTimeOffset)s["created_at"]!).TotalSeconds;
                        break;
                    case "release":
                    case "terminate":
                        s["status"] = action == "release" ? "released" : "terminated";
                        s["ended_at"] = Now();
                        if (action == "release" && s["profile"] is string profile && BrowserOf(profile).Cookies.Count > 0)
                        {
                            SaveStorageState(profile, BrowserOf(profile).Cookies);
                        }
                        break;
                    case "pin":
                        s["pinned"] = true;
                        foreach (var (k, v) in body.Fields())
                        {
                            s["pin_" + k] = v;
                        }
                        break;
                    case "takeover_token":
                        TakeoverTokens[sessionId] = NewId("tk_");
                        return Results.Json(new { session_id = sessionId, token = TakeoverTokens[sessionId], expires_at = DateTimeOffset.UtcNow.AddMinutes(10) });
                    case "takeover":
                        if (body.Str("token") is { } token && TakeoverTokens.GetValueOrDefault(sessionId) != token)
                        {
                            return Problem(ctx, 403, "forbidden", "takeover token does not match");
                        }
                        s["takeover"] = true;
                        s["takeover_started_at"] = Now();
                        break;
                    case "takeover_release":
                        if (s["takeover"] is not true)
                        {
                            return Conflict(ctx, "session is not taken over");
                        }
                        s["takeover"] = false;
                        TakeoverTokens.Remove(sessionId);
                        break;
                    default:
                        return Problem(ctx, 404, "not_found", $"no session action '{action}'");
                }
                return Results.Json(new Dictionary<string, object?>(s));
            }
        });

        app.MapPost("/v1/sessions/{profileId}/recording/{action:regex(^(start|stop)$)}", (HttpContext ctx, string profileId, string action) =>
        {
            profileId = Key(profileId);
            lock (Gate)
            {
                var recording = WorkspaceRecording.TryGetValue(profileId, out var rec);
                if (action == "start")
                {
                    if (recording)
                    {
                        return Conflict(ctx, $"workspace of '{profileId}' is already recording");
                    }
                    WorkspaceRecording[profileId] = (DateTimeOffset.UtcNow, 0);
                    return Results.Json(new { profile_id = profileId, recording = true, started_at = DateTimeOffset.UtcNow });
                }
                if (!recording)
                {
                    return Conflict(ctx, $"workspace of '{profileId}' is not recording");
                }
                WorkspaceRecording.Remove(profileId);
                var stopped = DateTimeOffset.UtcNow;
                var saved = new Dictionary<string, object?>
                {
                    ["recording_id"] = NewId("rec_"),
                    ["profile_id"] = profileId,
                    ["started_at"] = rec.Started,
                    ["stopped_at"] = stopped,
                    ["duration_ms"] = (long)(stopped - rec.Started).TotalMilliseconds,
                    ["actions"] = rec.Actions,
                };
                Recordings[(string)saved["recording_id"]!] = saved;
                return Results.Json(saved);
            }
        });
    }

    // --- profiles and schedules --------------------------------------------

    private static void MapProfilesAndSchedules(WebApplication app)
    {
        app.MapGet("/v1/profiles", () =>
        {
            lock (Gate)
            {
                return Results.Json(List(Profiles.Values.ToList()));
            }
        });

        app.MapPost("/v1/profiles", async (HttpContext ctx) =>
        {
            var body = await BodyAsync(ctx.Request);
            if (body.Str("name") is not { } name)
            {
                return Missing(ctx, "name");
            }
            lock (Gate)
            {
                if (Profiles.ContainsKey(name))
                {
                    return Conflict(ctx, $"profile '{name}' exists");
                }
                var profile = body.Fields();
                profile["created_at"] = profile["updated_at"] = Now();
                Profiles[name] = profile;
                return Results.Json(profile);
            }
        });

        app.MapGet("/v1/profiles/{name}", (HttpContext ctx, string name) =>
        {
            lock (Gate)
            {
                return Profiles.TryGetValue(Key(name), out var p) ? Results.Json(p) : NotFound(ctx, "profile", Key(name));
            }
        });

        app.MapPut("/v1/profiles/{name}", async (HttpContext ctx, string name) =>
        {
            var body = await BodyAsync(ctx.Request);
            lock (Gate)
            {
                if (!Profiles.TryGetValue(Key(name), out var profile))
                {
                    return NotFound(ctx, "profile", Key(name));
                }
                var newName = body.Str("name") ?? Key(name);
                if (newName != Key(name) && Profiles.ContainsKey(newName))
                {
                    return Conflict(ctx, $"profile '{newName}' exists");
                }
                foreach (var (k, v) in body.Fields())
                {
                    profile[k] = v;
                }
                profile["name"] = newName;
                profile["updated_at"] = Now();
                Profiles.Remove(Key(name));
                Profiles[newName] = profile;
                return Results.Json(profile);
            }
        });

        app.MapDelete("/v1/profiles/{name}", (HttpContext ctx, string name) =>
        {
            lock (Gate)
            {
                return Profiles.Remove(Key(name))
                    ? Results.Json(new { name = Key(name), deleted = true })
                    : NotFound(ctx, "profile", Key(name));
            }
        });

        app.MapGet("/v1/schedules", () =>
        {
            lock (Gate)
            {
                return Results.Json(List(Schedules.Values.ToList()));
            }
        });

        app.MapPost("/v1/schedules", async (HttpContext ctx) =>
        {
            var body = await BodyAsync(ctx.Request);
            if (body.Str("cron_expr") is not { } cron)
            {
                return Missing(ctx, "cron_expr");
            }
            if (cron.Split(' ', StringSplitOptions.RemoveEmptyEntries).Length != 5)
            {
                return Problem(ctx, 400, "bad_request", $"cron_expr '{cron}' must have five fields");
            }
            var schedule = body.Fields();
            schedule["id"] = NewId("sch_");
            schedule["active"] = true;
            schedule["created_at"] = Now();
            lock (Gate)
            {
                Schedules[(string)schedule["id"]!] = schedule;
            }
            return Results.Json(schedule);
        });

        app.MapGet("/v1/schedules/{scheduleId}", (HttpContext ctx, string scheduleId) =>
        {
            lock (Gate)
            {
                return Schedules.TryGetValue(scheduleId, out var s) ? Results.Json(s) : NotFound(ctx, "schedule", scheduleId);
            }
        });

        app.MapDelete("/v1/schedules/{scheduleId}", (HttpContext ctx, string scheduleId) =>
        {
            lock (Gate)
            {
                return Schedules.Remove(scheduleId)
                    ? Results.Json(new { id = scheduleId, deleted = true })
                    : NotFound(ctx, "schedule", scheduleId);
            }
        });
    }

    // --- webhooks ----------------------------------------------------------

    private static async Task<Dictionary<string, object?>> DeliverAsync(
        string webhookId, string url, string eventId, string eventType, object payload, int attempt, string? replayOf)
    {
        var delivery = new Dictionary<string, object?>
        {
            ["id"] = Guid.NewGuid().ToString(),
            ["webhook_id"] = webhookId,
            ["event_id"] = eventId,
            ["event_type"] = eventType,
            ["status"] = "pending",
            ["attempt"] = attempt,
            ["replay_of"] = replayOf,
            ["enqueued_at"] = Now(),
            ["payload"] = payload,
        };
        lock (Gate)
        {
            Deliveries.Add(delivery);
        }
        string status;
        int? responseStatus = null;
        string? preview = null, errorClass = null;
        try
        {
            using var resp = await Http.PostAsync(url, new StringContent(JsonSerializer.Serialize(payload), Encoding.UTF8, "application/json"));
            responseStatus = (int)resp.StatusCode;
            var text = await resp.Content.ReadAsStringAsync();
            preview = text.Length > 200 ? text[..200] : text;
            status = responseStatus < 300 ? "delivered" : "failed";
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException or InvalidOperationException)
        {
            status = "failed";
            errorClass = ex.GetType().Name;
        }
        lock (Gate)
        {
            delivery["status"] = status;
            delivery["response_status"] = responseStatus;
            delivery["response_body_preview"] = preview;
            delivery["error_class"] = errorClass;
            delivery["delivered_at"] = status == "delivered" ? Now() : null;
            return new Dictionary<string, object?>(delivery);
        }
    }

    private static async Task NotifyAsync(string eventType, string runId)
    {
        List<(string Id, string Url)> targets;
        lock (Gate)
        {
            targets = Webhooks.Values
                .Where(w => w["active"] is true && ((List<string>)w["event_types"]!) is var types && (types.Count == 0 || types.Contains(eventType)))
                .Select(w => ((string)w["id"]!, (string)w["url"]!))
                .ToList();
        }
        var eventId = Guid.NewGuid().ToString();
        foreach (var (id, url) in targets)
        {
            await DeliverAsync(id, url, eventId, eventType, new { event_id = eventId, event_type = eventType, run_id = runId }, 1, null);
        }
    }

    private static void MapWebhooks(WebApplication app)
    {
        app.MapGet("/v1/webhooks", () =>
        {
            lock (Gate)
            {
                var items = Webhooks.Values.Select(w => new Dictionary<string, object?>(w)).ToList();
                return Results.Json(new { items, next_cursor = (string?)null, total = items.Count });
            }
        });

        app.MapPost("/v1/webhooks", async (HttpContext ctx) =>
        {
            var body = await BodyAsync(ctx.Request);
            if (body.Str("url") is not { } url)
            {
                return Missing(ctx, "url");
            }
            var webhook = new Dictionary<string, object?>
            {
                ["id"] = Guid.NewGuid().ToString(),
                ["url"] = url,
                ["event_types"] = body.Strings("event_types"),
                ["active"] = true,
                ["allow_private_targets"] = body.Bool("allow_private_targets"),
                ["created_at"] = Now(),
                ["secret_rotated_at"] = null,
            };
            var secret = NewId("whsec_");
            lock (Gate)
            {
                Webhooks[(string)webhook["id"]!] = webhook;
                Secrets[(string)webhook["id"]!] = secret;
                return Results.Json(new { webhook = new Dictionary<string, object?>(webhook), secret });
            }
        });

        app.MapGet("/v1/webhooks/{webhookId}", (HttpContext ctx, string webhookId) =>
        {
            lock (Gate)
            {
                return Webhooks.TryGetValue(webhookId, out var w) ? Results.Json(new Dictionary<string, object?>(w)) : NotFound(ctx, "webhook", webhookId);
            }
        });

        app.MapDelete("/v1/webhooks/{webhookId}", (HttpContext ctx, string webhookId) =>
        {
            lock (Gate)
            {
                if (!Webhooks.Remove(webhookId))
                {
                    return NotFound(ctx, "webhook", webhookId);
                }
                Secrets.Remove(webhookId);
                Deliveries.RemoveAll(d => (string)d["webhook_id"]! == webhookId);
                return Results.NoContent();
            }
        });

        app.MapPost("/v1/webhooks/{webhookId}/rotate-secret", (HttpContext ctx, string webhookId) =>
        {
            lock (Gate)
            {
                if (!Webhooks.TryGetValue(webhookId, out var w))
                {
                    return NotFound(ctx, "webhook", webhookId);
                }
                var now = DateTimeOffset.UtcNow;
                Secrets[webhookId] = NewId("whsec_");
                w["secret_rotated_at"] = now;
                return Results.Json(new { webhook_id = webhookId, secret = Secrets[webhookId], rotated_at = now, prev_secret_expires_at = now.AddHours(24) });
            }
        });

        app.MapGet("/v1/webhooks/{webhookId}/deliveries", (HttpContext ctx, string webhookId) =>
        {
            lock (Gate)
            {
                return Webhooks.ContainsKey(webhookId)
                    ? Results.Json(List(Deliveries.Where(d => (string)d["webhook_id"]! == webhookId).Select(d => new Dictionary<string, object?>(d))))
                    : NotFound(ctx, "webhook", webhookId);
            }
        });

        app.MapPost("/v1/webhooks/{webhookId}/deliveries/{deliveryId}/retry", async (HttpContext ctx, string webhookId, string deliveryId) =>
        {
            Dictionary<string, object?>? original;
            string url;
            lock (Gate)
            {
                if (!Webhooks.TryGetValue(webhookId, out var w))
                {
                    return NotFound(ctx, "webhook", webhookId);
                }
                original = Deliveries.FirstOrDefault(d => (string)d["id"]! == deliveryId && (string)d["webhook_id"]! == webhookId);
                if (original == null)
                {
                    return NotFound(ctx, "delivery", deliveryId);
                }
                url = (string)w["url"]!;
            }
            var sent = await DeliverAsync(webhookId, url, (string)original["event_id"]!, (string)original["event_type"]!,
                original["payload"]!, (int)original["attempt"]! + 1, deliveryId);
            return Results.Json(new { webhook_id = webhookId, original_delivery_id = deliveryId, new_delivery_id = sent["id"], enqueued_at = sent["enqueued_at"] });
        });
    }

    // --- datasets, recordings, key-value -------------------------------------

    private static void MapDatasetsRecordingsKv(WebApplication app)
    {
        app.MapGet("/v1/datasets", () =>
        {
            lock (Gate)
            {
                return Results.Json(List(Datasets.Values.Select(d => new Dictionary<string, object?>(d.Info))));
            }
        });

        app.MapPost("/v1/datasets", async (HttpContext ctx) =>
        {
            var body = await BodyAsync(ctx.Request);
            if (body.Str("name") is not { } name)
            {
                return Missing(ctx, "name");
            }
            lock (Gate)
            {
                if (Datasets.ContainsKey(name))
                {
                    return Conflict(ctx, $"dataset '{name}' exists");
                }
                var info = new Dictionary<string, object?> { ["name"] = name, ["created_at"] = Now(), ["row_count"] = 0 };
                Datasets[name] = (info, new List<object?>());
                return Results.Json(info);
            }
        });

        app.MapGet("/v1/datasets/{name}", (HttpContext ctx, string name) =>
        {
            lock (Gate)
            {
                return Datasets.TryGetValue(Key(name), out var d) ? Results.Json(new Dictionary<string, object?>(d.Info)) : NotFound(ctx, "dataset", Key(name));
            }
        });

        app.MapDelete("/v1/datasets/{name}", (HttpContext ctx, string name) =>
        {
            lock (Gate)
            {
                return Datasets.Remove(Key(name)) ? Results.Json(new { name = Key(name), deleted = true }) : NotFound(ctx, "dataset", Key(name));
            }
        });

        app.MapGet("/v1/datasets/{name}/rows", (HttpContext ctx, string name) =>
        {
            lock (Gate)
            {
                return Datasets.TryGetValue(Key(name), out var d)
                    ? Results.Json(new { rows = d.Rows.ToList(), total = d.Rows.Count })
                    : NotFound(ctx, "dataset", Key(name));
            }
        });

        app.MapPost("/v1/datasets/{name}/rows/append", async (HttpContext ctx, string name) =>
        {
            var body = await BodyAsync(ctx.Request);
            if (body.Get("rows") is not { ValueKind: JsonValueKind.Array } rows)
            {
                return Missing(ctx, "rows");
            }
            lock (Gate)
            {
                if (!Datasets.TryGetValue(Key(name), out var d))
                {
                    return NotFound(ctx, "dataset", Key(name));
                }
                var added = rows.EnumerateArray().Select(r => (object?)r.Clone()).ToList();
                d.Rows.AddRange(added);
                d.Info["row_count"] = d.Rows.Count;
                return Results.Json(new { appended = added.Count, total = d.Rows.Count });
            }
        });

        app.MapGet("/v1/recordings", () =>
        {
            lock (Gate)
            {
                return Results.Json(List(Recordings.Values.ToList()));
            }
        });

        app.MapGet("/v1/recordings/{recordingId}", (HttpContext ctx, string recordingId) =>
        {
            lock (Gate)
            {
                return Recordings.TryGetValue(recordingId, out var r) ? Results.Json(r) : NotFound(ctx, "recording", recordingId);
            }
        });

        app.MapDelete("/v1/recordings/{recordingId}", (HttpContext ctx, string recordingId) =>
        {
            lock (Gate)
            {
                return Recordings.Remove(recordingId) ? Results.NoContent() : NotFound(ctx, "recording", recordingId);
            }
        });

        app.MapPost("/v1/recordings/{sessionId}/visual/{action:regex(^(start|stop)$)}", (HttpContext ctx, string sessionId, string action) =>
        {
            lock (Gate)
            {
                if (!Sessions.ContainsKey(sessionId))
                {
                    return NotFound(ctx, "session", sessionId);
                }
                if (!Visual.TryGetValue(sessionId, out var visual))
                {
                    if (action == "stop")
                    {
                        return Conflict(ctx, "visual capture was never started");
                    }
                    Visual[sessionId] = visual = (new Dictionary<string, object?> { ["session_id"] = sessionId, ["frame_count"] = 0 }, new());
                }
                visual.State["capturing"] = action == "start";
                visual.State[action == "start" ? "started_at" : "stopped_at"] = Now();
                return Results.Json(new Dictionary<string, object?>(visual.State));
            }
        });

        app.MapGet("/v1/recordings/{sessionId}/visual", (HttpContext ctx, string sessionId) =>
        {
            lock (Gate)
            {
                if (Visual.TryGetValue(sessionId, out var visual))
                {
                    return Results.Json(new Dictionary<string, object?>(visual.State));
                }
                return Sessions.ContainsKey(sessionId)
                    ? Results.Json(new { session_id = sessionId, capturing = false, frame_count = 0 })
                    : NotFound(ctx, "session", sessionId);
            }
        });

        app.MapGet("/v1/recordings/{sessionId}/visual/frames", (HttpContext ctx, string sessionId, string? cursor, int? limit) =>
        {
            lock (Gate)
            {
                if (!Visual.TryGetValue(sessionId, out var visual))
                {
                    return Sessions.ContainsKey(sessionId) ? Results.Json(new { items = Array.Empty<object>(), next_cursor = (string?)null, total = 0 }) : NotFound(ctx, "session", sessionId);
                }
                var start = int.TryParse(cursor, out var c) ? Math.Max(0, c) : 0;
                var take = Math.Max(1, limit ?? 50);
                var items = visual.Frames.Skip(start).Take(take).Select(f => new Dictionary<string, object?>(f)).ToList();
                var next = start + take < visual.Frames.Count ? (start + take).ToString() : null;
                return Results.Json(new { items, next_cursor = next, total = visual.Frames.Count });
            }
        });

        app.MapGet("/v1/kv/{key}", (HttpContext ctx, string key) =>
        {
            lock (Gate)
            {
                return Kv.TryGetValue(Key(key), out var v) ? Results.Json(new { key = Key(key), value = v }) : NotFound(ctx, "key", Key(key));
            }
        });

        app.MapPut("/v1/kv/{key}", async (HttpContext ctx, string key) =>
        {
            var body = await BodyAsync(ctx.Request);
            if (body.ValueKind != JsonValueKind.Object || !body.TryGetProperty("value", out var value))
            {
                return Missing(ctx, "value");
            }
            lock (Gate)
            {
                Kv[Key(key)] = value.Clone();
                return Results.Json(new { key = Key(key), value = Kv[Key(key)] });
            }
        });

        app.MapDelete("/v1/kv/{key}", (HttpContext ctx, string key) =>
        {
            lock (Gate)
            {
                return Kv.Remove(Key(key)) ? Results.Json(new { key = Key(key), deleted = true }) : NotFound(ctx, "key", Key(key));
            }
        });
    }

    // --- CDP, page actions, downloads, storage states -------------------------

    private static void SaveStorageState(string name, List<Dictionary<string, object?>> cookies)
    {
        var state = StorageStates.FirstOrDefault(s => (string)s["name"]! == name);
        if (state == null)
        {
            state = new Dictionary<string, object?> { ["id"] = NewId("ss_"), ["name"] = name, ["created_at"] = Now(), ["attached_profiles"] = new List<string>() };
            StorageStates.Add(state);
        }
        state["cookies"] = cookies.Select(c => new Dictionary<string, object?>(c)).ToList();
        state["updated_at"] = Now();
    }

    /// <summary>Whether a simple selector (#id, .class or tag) matches the page's HTML.</summary>
    private static bool Matches(string html, string selector)
    {
        var name = Regex.Escape(selector.TrimStart('#', '.'));
        return selector[0] switch
        {
            '#' => Regex.IsMatch(html, $@"\sid\s*=\s*[""']{name}[""']", RegexOptions.IgnoreCase),
            '.' => Regex.IsMatch(html, $@"\sclass\s*=\s*[""'][^""']*\b{name}\b", RegexOptions.IgnoreCase),
            _ => Regex.IsMatch(html, $@"<{name}[\s>/]", RegexOptions.IgnoreCase),
        };
    }

    private static void MapBrowser(WebApplication app)
    {
        app.MapPost("/v1/cdp/{action:regex(^(url|frame|input)$)}", async (HttpContext ctx, string action) =>
        {
            var body = await BodyAsync(ctx.Request);
            if (body.Str("session_id") is not { } sessionId)
            {
                return Missing(ctx, "session_id");
            }
            string key;
            lock (Gate)
            {
                if (!Sessions.TryGetValue(sessionId, out var session))
                {
                    return NotFound(ctx, "session", sessionId);
                }
                if (session["status"] as string != "active")
                {
                    return Conflict(ctx, $"session is {session["status"]}");
                }
                key = BrowserKeyOf(sessionId);
            }
            Page? page = null;
            if (action == "url")
            {
                if (body.Str("url") is not { } url)
                {
                    return Missing(ctx, "url");
                }
                page = await Web.FetchAsync(url);
            }
            lock (Gate)
            {
                var browser = BrowserOf(key);
                if (page != null)
                {
                    browser.Page = page;
                    browser.Fetches.Add(page);
                    browser.X = browser.Y = 0;
                }
                Act(key, "cdp." + action);
                return action switch
                {
                    "url" => Results.Json(new { session_id = sessionId, url = page!.Url, status_code = page.Status, title = page.Title, error = page.Error }),
                    "frame" => Results.Json(new { session_id = sessionId, url = browser.Page?.Url ?? "about:blank", format = body.Str("format") == "jpeg" ? "jpeg" : "png", quality = body.Int("quality", 80), data = Convert.ToBase64String(body.Str("format") == "jpeg" ? Placeholder.Jpeg() : Placeholder.Png()) }),
                    _ => Results.Json(new { session_id = sessionId, accepted = true, @event = body.Fields() }),
                };
            }
        });

        app.MapMethods("/v1/page/cookies", new[] { "GET", "POST", "DELETE" }, async (HttpContext ctx) =>
        {
            var body = await BodyAsync(ctx.Request);
            var key = body.Str("profile_id") ?? ctx.Request.Query["profile_id"].FirstOrDefault() ?? "default";
            lock (Gate)
            {
                var browser = BrowserOf(key);
                Act(key, "page.cookies");
                if (HttpMethods.IsGet(ctx.Request.Method))
                {
                    return Results.Json(new { profile_id = key, cookies = browser.Cookies });
                }
                if (HttpMethods.IsDelete(ctx.Request.Method))
                {
                    var deleted = browser.Cookies.Count;
                    browser.Cookies.Clear();
                    return Results.Json(new { profile_id = key, deleted });
                }
                if (body.Get("cookies") is not { ValueKind: JsonValueKind.Array } cookies)
                {
                    return Missing(ctx, "cookies");
                }
                var set = 0;
                foreach (var cookie in cookies.EnumerateArray().Select(c => c.Fields()))
                {
                    if (cookie.GetValueOrDefault("name") is not JsonElement { ValueKind: JsonValueKind.String })
                    {
                        return Missing(ctx, "cookies[].name");
                    }
                    string Part(string k) => cookie.GetValueOrDefault(k)?.ToString() ?? "";
                    browser.Cookies.RemoveAll(c => (c.GetValueOrDefault("name")?.ToString() ?? "") == Part("name")
                        && (c.GetValueOrDefault("domain")?.ToString() ?? "") == Part("domain")
                        && (c.GetValueOrDefault("path")?.ToString() ?? "") == Part("path"));
                    browser.Cookies.Add(cookie);
                    set++;
                }
                return Results.Json(new { profile_id = key, set, total = browser.Cookies.Count });
            }
        });

        app.MapPost("/v1/page/{action:regex(^(dom_snapshot|download|eval|har|scroll|upload|wait)$)}", async (HttpContext ctx, string action) =>
        {
            var body = await BodyAsync(ctx.Request);
            var key = body.Str("profile_id") ?? "default";
            lock (Gate)
            {
                var browser = BrowserOf(key);
                var url = browser.Page?.Url ?? "about:blank";
                var html = browser.Page?.Html ?? "<html><head></head><body></body></html>";
                Act(key, "page." + action);
                switch (action)
                {
                    case "dom_snapshot":
                        return Results.Json(new { profile_id = key, url, html });
                    case "download":
                        var download = new Dictionary<string, object?>
                        {
                            ["download_id"] = NewId("dl_"),
                            ["profile_id"] = key,
                            ["trigger_selector"] = body.Str("trigger_selector"),
                            ["page_url"] = url,
                            ["state"] = "recorded",
                            ["created_at"] = Now(),
                        };
                        Downloads[(string)download["download_id"]!] = download;
                        return Results.Json(download);
                    case "eval":
                        if (body.Str("script") is not { } script)
                        {
                            return Missing(ctx, "script");
                        }
                        object? result = script.Trim().TrimEnd(';') switch
                        {
                            "document.title" => browser.Page?.Title ?? "",
                            "location.href" or "window.location.href" or "document.URL" => url,
                            _ => null,
                        };
                        var evaluated = result != null;
                        return Results.Json(new { profile_id = key, result, evaluated, note = evaluated ? null : "not evaluated by the stand-in: it runs no JavaScript" });
                    case "har":
                        var entries = browser.Fetches.Select(p => new
                        {
                            startedDateTime = p.FetchedAt,
                            request = new { method = "GET", url = p.Url },
                            response = new { status = p.Status, content = new { size = Encoding.UTF8.GetByteCount(p.Html), mimeType = "text/html" } },
                        }).ToList();
                        return Results.Json(new { log = new { version = "1.2", creator = new { name = "DraroVia stand-in", version = "1" }, entries } });
                    case "scroll":
                        var distance = body.Int("distance_px", 500);
                        switch (body.Str("direction") ?? "down")
                        {
                            case "up": browser.Y = Math.Max(0, browser.Y - distance); break;
                            case "left": browser.X = Math.Max(0, browser.X - distance); break;
                            case "right": browser.X += distance; break;
                            default: browser.Y += distance; break;
                        }
                        return Results.Json(new { profile_id = key, x = browser.X, y = browser.Y });
                    case "upload":
                        if (body.Str("filename") is not { } filename)
                        {
                            return Missing(ctx, "filename");
                        }
                        return Results.Json(new { profile_id = key, upload_id = NewId("up_"), filename, mime = body.Str("mime"), selector = body.Str("selector"), recorded = true });
                    default:
                        if (body.Str("selector") is not { } selector)
                        {
                            return Missing(ctx, "selector");
                        }
                        var started = DateTime.UtcNow;
                        var ok = Matches(html, selector);
                        return Results.Json(new { profile_id = key, ok, selector, waited_ms = (int)(DateTime.UtcNow - started).TotalMilliseconds });
                }
            }
        });

        app.MapGet("/v1/downloads", () =>
        {
            lock (Gate)
            {
                return Results.Json(List(Downloads.Values.ToList()));
            }
        });

        app.MapGet("/v1/downloads/{downloadId}", (HttpContext ctx, string downloadId) =>
        {
            lock (Gate)
            {
                return Downloads.TryGetValue(downloadId, out var d) ? Results.Json(d) : NotFound(ctx, "download", downloadId);
            }
        });

        app.MapDelete("/v1/downloads/{downloadId}", (HttpContext ctx, string downloadId) =>
        {
            lock (Gate)
            {
                return Downloads.Remove(downloadId) ? Results.Json(new { download_id = downloadId, deleted = true }) : NotFound(ctx, "download", downloadId);
            }
        });

        app.MapGet("/v1/storage-states", () =>
        {
            lock (Gate)
            {
                return Results.Json(List(StorageStates.Select(s => new Dictionary<string, object?>(s))));
            }
        });

        app.MapPost("/v1/storage-states/{idOrName}/attach", async (HttpContext ctx, string idOrName) =>
        {
            var body = await BodyAsync(ctx.Request);
            var profile = body.Str("profile_id") ?? "default";
            lock (Gate)
            {
                var state = StorageStates.FirstOrDefault(s => (string)s["id"]! == Key(idOrName) || (string)s["name"]! == Key(idOrName));
                if (state == null)
                {
                    return NotFound(ctx, "storage state", Key(idOrName));
                }
                BrowserOf(profile).Cookies = ((List<Dictionary<string, object?>>)state["cookies"]!).Select(c => new Dictionary<string, object?>(c)).ToList();
                var attached = (List<string>)state["attached_profiles"]!;
                if (!attached.Contains(profile))
                {
                    attached.Add(profile);
                }
                return Results.Json(new { storage_state_id = state["id"], name = state["name"], profile_id = profile, attached = true });
            }
        });

        app.MapPost("/v1/storage-states/detach", async (HttpContext ctx) =>
        {
            var body = await BodyAsync(ctx.Request);
            var profile = body.Str("profile_id") ?? "default";
            lock (Gate)
            {
                var detached = StorageStates.Count(s => ((List<string>)s["attached_profiles"]!).Remove(profile)) > 0;
                return Results.Json(new { profile_id = profile, detached });
            }
        });
    }
}
