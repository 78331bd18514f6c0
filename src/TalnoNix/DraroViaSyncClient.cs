/*
 * Gives a blocking API over DraroViaClient. The constructor builds one async client. Every
 * top-level method and every nested wrapper then forwards its arguments unchanged to the matching
 * async method, and RunSync blocks until that task finishes. Each nested wrapper class stores one
 * sub-client of that shared async instance, so all calls share its token, base URL, timeout and
 * handler. Results and exceptions come back as the async call produced them, and cancellation
 * tokens are passed into the async methods. Disposing the top-level client disposes the shared
 * async client.
 */
namespace TalnoNix;

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Synchronous DraroVia client. Wraps every async method with a blocking call.
///
/// Usage:
/// <code>
/// using var gc = new DraroViaSyncClient(apiKey);
/// var result = gc.Scrape("https://example.com");
/// </code>
/// </summary>
public sealed class DraroViaSyncClient : IDisposable
{
    /// <summary>
    /// The one async client behind this wrapper. It is created once in the constructor and never
    /// replaced, and Async returns this same instance, so sync and async calls made through it
    /// share configuration and handler.
    /// </summary>
    private readonly DraroViaClient _async;

    /// <summary>
    /// Each of these get-only wrappers is assigned once in the constructor and holds one sub-client
    /// of _async. Calling one of its methods blocks the same way the top-level methods do, through
    /// RunSync.
    /// </summary>
    public CrawlRunsSync CrawlRuns { get; }
    public SessionsSync Sessions { get; }
    public ProfilesSync Profiles { get; }
    public WebhooksSync Webhooks { get; }
    public SchedulesSync Schedules { get; }
    public DatasetsSync Datasets { get; }
    public RecordingsSync Recordings { get; }
    public KVSync Kv { get; }
    public CdpSync Cdp { get; }
    public PageSync Page { get; }
    public DownloadsSync Downloads { get; }

    /// <summary>
    /// Every parameter is optional, so a call with no arguments compiles here. Whether it works
    /// without a token depends on DraroViaClient.
    /// </summary>
    public DraroViaSyncClient(
        string? token = null,
        string? baseUrl = null,
        TimeSpan? timeout = null,
        HttpMessageHandler? handler = null)
    {
        // The async client must be built first, because every nested wrapper below is handed one
        // of its sub-clients. All wrappers therefore share this single instance and its
        // configuration. Null arguments are passed through unchanged, so any defaults come from
        // DraroViaClient.
        _async = new DraroViaClient(token, baseUrl, timeout, handler);
        // Each wrapper constructor only stores the sub-client reference and makes no call, so
        // these assignments can run in any order among themselves. Adding a wrapper needs both a
        // property above and a line here.
        CrawlRuns = new CrawlRunsSync(_async.CrawlRuns);
        Sessions = new SessionsSync(_async.Sessions);
        Profiles = new ProfilesSync(_async.Profiles);
        Webhooks = new WebhooksSync(_async.Webhooks);
        Schedules = new SchedulesSync(_async.Schedules);
        Datasets = new DatasetsSync(_async.Datasets);
        Recordings = new RecordingsSync(_async.Recordings);
        Kv = new KVSync(_async.Kv);
        Cdp = new CdpSync(_async.Cdp);
        Page = new PageSync(_async.Page);
        Downloads = new DownloadsSync(_async.Downloads);
    }

    /// <summary>
    /// Shorthand for the constructor with only a token. baseUrl, timeout and handler stay null, so
    /// DraroViaClient chooses their values.
    /// </summary>
    public static DraroViaSyncClient Create(string token) => new DraroViaSyncClient(token);

    /// <summary>
    /// The underlying async client. Useful if you need both sync and async access.
    /// </summary>
    public DraroViaClient Async => _async;

    // ----------------------------------------------------------------------
    // Core sync helpers
    // ----------------------------------------------------------------------
    internal static T RunSync<T>(Func<Task<T>> asyncCall) =>
        Task.Run(asyncCall).GetAwaiter().GetResult();

    /// <summary>
    /// Like the generic overload above, this runs the call on a thread-pool thread via Task.Run.
    /// The async method's continuations then do not try to resume on the caller's synchronization
    /// context, which a blocked UI or single-threaded context could never run.
    /// GetAwaiter().GetResult() blocks and rethrows the task's exception directly rather than
    /// wrapping it in AggregateException. This overload serves async methods that return a plain
    /// Task, such as Webhooks.Delete and Recordings.Delete.
    /// </summary>
    internal static void RunSync(Func<Task> asyncCall) =>
        Task.Run(asyncCall).GetAwaiter().GetResult();

    // ----------------------------------------------------------------------
    // Scrape
    // ----------------------------------------------------------------------
    /// <summary>
    /// Extract main markdown content from a URL. By default throws if the engine
    /// fails — pass raiseOnResultError: false to handle result.Error yourself.
    /// </summary>
    public ScrapeResult Scrape(string url, Dictionary<string, object>? extra = null, bool raiseOnResultError = true, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.ScrapeAsync(url, extra, raiseOnResultError, cancellationToken));

    // ----------------------------------------------------------------------
    // Search
    // ----------------------------------------------------------------------
    public SearchResult Search(string query, Dictionary<string, object>? extra = null, string? providerKey = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.SearchAsync(query, extra, providerKey, cancellationToken));

    /// <summary>
    /// Web search with the full option set. See <see cref="SearchOptions"/>.
    /// </summary>
    public SearchResult Search(string query, SearchOptions options, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.SearchAsync(query, options, cancellationToken));

    /// <summary>
    /// Unlike Search, the async side waits here for the search to finish. timeout is passed through
    /// as is, null included, and this wrapper adds no limit of its own. The calling thread
    /// therefore stays blocked for as long as SearchAndWaitAsync runs, or until cancellationToken
    /// stops it.
    /// </summary>
    public SearchResult SearchAndWait(string query, Dictionary<string, object>? extra = null, string? providerKey = null, TimeSpan? timeout = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.SearchAndWaitAsync(query, extra, providerKey, timeout, cancellationToken));

    // ----------------------------------------------------------------------
    // Extract / crawl / map / content / pdf / screenshot / agent / etc
    // ----------------------------------------------------------------------
    public Dictionary<string, object> Extract(string url, Dictionary<string, object> schema, Dictionary<string, object>? extra = null, bool raiseOnResultError = true, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.ExtractAsync(url, schema, extra, raiseOnResultError, cancellationToken));

    /// <summary>
    /// raiseOnResultError is forwarded unchanged. Any exception the async crawl throws reaches the
    /// caller with its original type, because RunSync unwraps it.
    /// </summary>
    public CrawlRun Crawl(string url, Dictionary<string, object>? extra = null, bool raiseOnResultError = true, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.CrawlAsync(url, extra, raiseOnResultError, cancellationToken));

    /// <summary>
    /// Map returns the same SearchResult type as Search. Only url, extra and the token are
    /// forwarded.
    /// </summary>
    public SearchResult Map(string url, Dictionary<string, object>? extra = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.MapAsync(url, extra, cancellationToken));

    /// <summary>
    /// engine defaults to "auto" and is passed through as a plain string. This wrapper does not
    /// check its value.
    /// </summary>
    public ScrapeResult Content(string url, string engine = "auto", Dictionary<string, object>? extra = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.ContentAsync(url, engine, extra, cancellationToken));

    /// <summary>
    /// With only a url, this becomes PdfAsync(url, "a4", false, "auto", null, token). The byte
    /// array the async method produces is handed back unchanged.
    /// </summary>
    public byte[] Pdf(string url, string paperFormat = "a4", bool landscape = false, string engine = "auto", Dictionary<string, object>? extra = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.PdfAsync(url, paperFormat, landscape, engine, extra, cancellationToken));

    /// <summary>
    /// screenshotSelector stays null unless given. ScreenshotAsync receives "png" and false as the
    /// defaults for format and fullPage, and the image bytes come back as returned.
    /// </summary>
    public byte[] Screenshot(string url, string format = "png", bool fullPage = false, string? screenshotSelector = null, Dictionary<string, object>? extra = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.ScreenshotAsync(url, format, fullPage, screenshotSelector, extra, cancellationToken));

    /// <summary>
    /// Run an autonomous agent, either from positional arguments or from a single
    /// task object (<c>Agent(new Dictionary&lt;string, object&gt; { { "instruction", "..." }, ... })</c>).
    /// </summary>
    public Dictionary<string, object> Agent(string url, string instruction, Dictionary<string, object>? providerConfig = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.AgentAsync(url, instruction, providerConfig, cancellationToken));

    /// <summary>
    /// The task-object overload. The dictionary is forwarded as is, so any keys it needs are read
    /// by AgentAsync, not here.
    /// </summary>
    public Dictionary<string, object> Agent(Dictionary<string, object> task, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.AgentAsync(task, cancellationToken));

    /// <summary>
    /// Calls the async StorageStatesAsync method. The attach and detach calls below go through the
    /// separate _async.StorageStates sub-client, which has no nested sync wrapper, so they are
    /// exposed at this level instead.
    /// </summary>
    public Dictionary<string, object> StorageStates(CancellationToken cancellationToken = default) =>
        RunSync(() => _async.StorageStatesAsync(cancellationToken));

    /// <summary>
    /// Takes only a cancellation token and returns the result dictionary as the async call built
    /// it.
    /// </summary>
    public Dictionary<string, object> Me(CancellationToken cancellationToken = default) =>
        RunSync(() => _async.MeAsync(cancellationToken));

    /// <summary>
    /// period stays null unless given, and the async method receives it as null.
    /// </summary>
    public Dictionary<string, object> Usage(string? period = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.UsageAsync(period, cancellationToken));

    // ----------------------------------------------------------------------
    // Batch primitives
    // ----------------------------------------------------------------------
    public Dictionary<string, object> ScrapeBatch(IEnumerable<string> urls, Dictionary<string, object>? extra = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.ScrapeBatchAsync(urls, extra, cancellationToken));

    // ----------------------------------------------------------------------
    // Per-job polling
    // ----------------------------------------------------------------------
    public Dictionary<string, object> SearchJob(string jobId, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.SearchJobAsync(jobId, cancellationToken));

    /// <summary>
    /// Looks up a run by runId through the top-level async client. CrawlRuns.Get reaches a run
    /// through the CrawlRuns sub-client instead.
    /// </summary>
    public Dictionary<string, object> CrawlStatus(string runId, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.CrawlStatusAsync(runId, cancellationToken));

    /// <summary>
    /// profileId is optional and is forwarded as null when omitted. idOrName goes to AttachAsync
    /// unchanged.
    /// </summary>
    public Dictionary<string, object> StorageStateAttach(string idOrName, string? profileId = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.StorageStates.AttachAsync(idOrName, profileId, cancellationToken));

    /// <summary>
    /// Detach takes no state identifier, only an optional profileId that is forwarded as null when
    /// left out.
    /// </summary>
    public Dictionary<string, object> StorageStateDetach(string? profileId = null, CancellationToken cancellationToken = default) =>
        RunSync(() => _async.StorageStates.DetachAsync(profileId, cancellationToken));

    /// <summary>
    /// The nested wrappers own nothing to release and have no Dispose of their own. This forwards
    /// to the one async client they all use, so none of them is disposed separately.
    /// </summary>
    public void Dispose() => _async.Dispose();

    // =====================================================================
    // CrawlRuns sync
    // =====================================================================
    public sealed class CrawlRunsSync
    {
        /// <summary>
        /// Assigned once by the internal constructor, which only the outer client calls, passing
        /// _async.CrawlRuns. Every method below forwards to it.
        /// </summary>
        private readonly DraroViaClient.CrawlRunsClient _c;
        internal CrawlRunsSync(DraroViaClient.CrawlRunsClient c) { _c = c; }
        /// <summary>
        /// When wait is true, the blocked time includes the async side's wait for the run, as
        /// bounded by waitTimeout inside StartAsync. When wait is false, the call returns as soon
        /// as StartAsync does.
        /// </summary>
        public Dictionary<string, object> Start(string url, Dictionary<string, object>? extra = null, bool raiseOnResultError = true, bool wait = false, TimeSpan? waitTimeout = null, CancellationToken ct = default) =>
            RunSync(() => _c.StartAsync(url, extra, raiseOnResultError, wait, waitTimeout, ct));
        /// <summary>
        /// Blocks the caller for as long as WaitForCompletionAsync takes. A null timeout is
        /// forwarded unchanged, and ct can end the wait early.
        /// </summary>
        public Dictionary<string, object> WaitForCompletion(string runId, TimeSpan? timeout = null, CancellationToken ct = default) =>
            RunSync(() => _c.WaitForCompletionAsync(runId, timeout, ct));
        public Dictionary<string, object> List(CancellationToken ct = default) =>
            RunSync(() => _c.ListAsync(ct));
        public Dictionary<string, object> Get(string runId, CancellationToken ct = default) =>
            RunSync(() => _c.GetAsync(runId, ct));
        public Dictionary<string, object> Cancel(string runId, CancellationToken ct = default) =>
            RunSync(() => _c.CancelAsync(runId, ct));
        public Dictionary<string, object> Resume(string runId, CancellationToken ct = default) =>
            RunSync(() => _c.ResumeAsync(runId, ct));
    }

    // =====================================================================
    // Sessions sync
    // =====================================================================
    public sealed class SessionsSync
    {
        /// <summary>
        /// Same pattern as the other wrappers: set once from _async.Sessions, and every method
        /// forwards its arguments to it.
        /// </summary>
        private readonly DraroViaClient.SessionsClient _c;
        internal SessionsSync(DraroViaClient.SessionsClient c) { _c = c; }
        public Dictionary<string, object> Create(string? profileName = null, Dictionary<string, object>? extra = null, CancellationToken ct = default) =>
            RunSync(() => _c.CreateAsync(profileName, extra, ct));
        public Dictionary<string, object> List(CancellationToken ct = default) =>
            RunSync(() => _c.ListAsync(ct));
        /// <summary>
        /// durationSeconds is forwarded as given, with no range check in this wrapper. For example,
        /// Extend(id, 300) calls ExtendAsync(id, 300, ct).
        /// </summary>
        public Dictionary<string, object> Extend(string sessionId, int durationSeconds, CancellationToken ct = default) =>
            RunSync(() => _c.ExtendAsync(sessionId, durationSeconds, ct));
        public Dictionary<string, object> Release(string sessionId, CancellationToken ct = default) =>
            RunSync(() => _c.ReleaseAsync(sessionId, ct));
        public Dictionary<string, object> Pin(string sessionId, Dictionary<string, object>? extra = null, CancellationToken ct = default) =>
            RunSync(() => _c.PinAsync(sessionId, extra, ct));
        public Dictionary<string, object> Takeover(string sessionId, Dictionary<string, object>? extra = null, CancellationToken ct = default) =>
            RunSync(() => _c.TakeoverAsync(sessionId, extra, ct));
        /// <summary>
        /// Takeover, TakeoverToken and TakeoverRelease each map to their own async method. This
        /// wrapper imposes no order between them, so any sequence is left to the caller and the
        /// async client.
        /// </summary>
        public Dictionary<string, object> TakeoverToken(string sessionId, CancellationToken ct = default) =>
            RunSync(() => _c.TakeoverTokenAsync(sessionId, ct));
        public Dictionary<string, object> TakeoverRelease(string sessionId, CancellationToken ct = default) =>
            RunSync(() => _c.TakeoverReleaseAsync(sessionId, ct));
        public Dictionary<string, object> Terminate(string sessionId, CancellationToken ct = default) =>
            RunSync(() => _c.TerminateAsync(sessionId, ct));
        /// <summary>
        /// Recording start and stop take a profileId rather than a sessionId, and both are
        /// forwarded unchanged.
        /// </summary>
        public Dictionary<string, object> RecordingStart(string profileId, Dictionary<string, object>? extra = null, CancellationToken ct = default) =>
            RunSync(() => _c.RecordingStartAsync(profileId, extra, ct));
        public Dictionary<string, object> RecordingStop(string profileId, CancellationToken ct = default) =>
            RunSync(() => _c.RecordingStopAsync(profileId, ct));
    }

    // =====================================================================
    // Profiles sync
    // =====================================================================
    public sealed class ProfilesSync
    {
        private readonly DraroViaClient.ProfilesClient _c;
        internal ProfilesSync(DraroViaClient.ProfilesClient c) { _c = c; }
        public Dictionary<string, object> List(CancellationToken ct = default) =>
            RunSync(() => _c.ListAsync(ct));
        public Dictionary<string, object> Get(string name, CancellationToken ct = default) =>
            RunSync(() => _c.GetAsync(name, ct));
        public Dictionary<string, object> Create(string name, Dictionary<string, object>? config = null, CancellationToken ct = default) =>
            RunSync(() => _c.CreateAsync(name, config, ct));
        /// <summary>
        /// Update requires a config dictionary, while Create accepts null for it. Both pass the
        /// dictionary through unchanged.
        /// </summary>
        public Dictionary<string, object> Update(string name, Dictionary<string, object> config, CancellationToken ct = default) =>
            RunSync(() => _c.UpdateAsync(name, config, ct));
        public Dictionary<string, object> Delete(string name, CancellationToken ct = default) =>
            RunSync(() => _c.DeleteAsync(name, ct));
    }

    // =====================================================================
    // Webhooks sync
    // =====================================================================
    public sealed class WebhooksSync
    {
        private readonly DraroViaClient.WebhooksClient _c;
        internal WebhooksSync(DraroViaClient.WebhooksClient c) { _c = c; }
        public Dictionary<string, object> List(CancellationToken ct = default) =>
            RunSync(() => _c.ListAsync(ct));
        public Dictionary<string, object> Get(string webhookId, CancellationToken ct = default) =>
            RunSync(() => _c.GetAsync(webhookId, ct));
        /// <summary>
        /// events defaults to null and is forwarded as null, not as an empty list.
        /// </summary>
        public Dictionary<string, object> Create(string url, IList<string>? events = null, Dictionary<string, object>? extra = null, CancellationToken ct = default) =>
            RunSync(() => _c.CreateAsync(url, events, extra, ct));
        /// <summary>
        /// DeleteAsync here returns a plain Task, so the void RunSync overload is used. The caller
        /// gets no result, only an exception if the call fails.
        /// </summary>
        public void Delete(string webhookId, CancellationToken ct = default) =>
            RunSync(() => _c.DeleteAsync(webhookId, ct));
        public Dictionary<string, object> RotateSecret(string webhookId, CancellationToken ct = default) =>
            RunSync(() => _c.RotateSecretAsync(webhookId, ct));
        public Dictionary<string, object> ListDeliveries(string webhookId, CancellationToken ct = default) =>
            RunSync(() => _c.ListDeliveriesAsync(webhookId, ct));
        /// <summary>
        /// Deliveries and ListDeliveries both exist and call different async methods with the same
        /// webhookId argument.
        /// </summary>
        public Dictionary<string, object> Deliveries(string webhookId, CancellationToken ct = default) =>
            RunSync(() => _c.DeliveriesAsync(webhookId, ct));
        /// <summary>
        /// Needs both ids, which are forwarded to RetryDeliveryAsync in the same order.
        /// </summary>
        public Dictionary<string, object> RetryDelivery(string webhookId, string deliveryId, CancellationToken ct = default) =>
            RunSync(() => _c.RetryDeliveryAsync(webhookId, deliveryId, ct));
    }

    // =====================================================================
    // Schedules sync
    // =====================================================================
    public sealed class SchedulesSync
    {
        private readonly DraroViaClient.SchedulesClient _c;
        internal SchedulesSync(DraroViaClient.SchedulesClient c) { _c = c; }
        public Dictionary<string, object> List(CancellationToken ct = default) =>
            RunSync(() => _c.ListAsync(ct));
        public Dictionary<string, object> Get(string scheduleId, CancellationToken ct = default) =>
            RunSync(() => _c.GetAsync(scheduleId, ct));
        /// <summary>
        /// cron is passed as a plain string and task may be null. Neither is parsed or checked
        /// here.
        /// </summary>
        public Dictionary<string, object> Create(string cron, Dictionary<string, object>? task = null, Dictionary<string, object>? extra = null, CancellationToken ct = default) =>
            RunSync(() => _c.CreateAsync(cron, task, extra, ct));
        public Dictionary<string, object> Delete(string scheduleId, CancellationToken ct = default) =>
            RunSync(() => _c.DeleteAsync(scheduleId, ct));
    }

    // =====================================================================
    // Datasets sync
    // =====================================================================
    public sealed class DatasetsSync
    {
        private readonly DraroViaClient.DatasetsClient _c;
        internal DatasetsSync(DraroViaClient.DatasetsClient c) { _c = c; }
        public Dictionary<string, object> List(CancellationToken ct = default) =>
            RunSync(() => _c.ListAsync(ct));
        public Dictionary<string, object> Get(string name, CancellationToken ct = default) =>
            RunSync(() => _c.GetAsync(name, ct));
        public Dictionary<string, object> Create(string name, CancellationToken ct = default) =>
            RunSync(() => _c.CreateAsync(name, ct));
        public Dictionary<string, object> Delete(string name, CancellationToken ct = default) =>
            RunSync(() => _c.DeleteAsync(name, ct));
        public Dictionary<string, object> Rows(string name, CancellationToken ct = default) =>
            RunSync(() => _c.RowsAsync(name, ct));
        /// <summary>
        /// The same rows list is handed to AppendAsync. This wrapper does not batch or check it.
        /// </summary>
        public Dictionary<string, object> Append(string name, IList<object> rows, CancellationToken ct = default) =>
            RunSync(() => _c.AppendAsync(name, rows, ct));
    }

    // =====================================================================
    // Recordings sync
    // =====================================================================
    public sealed class RecordingsSync
    {
        private readonly DraroViaClient.RecordingsClient _c;
        internal RecordingsSync(DraroViaClient.RecordingsClient c) { _c = c; }
        public Dictionary<string, object> List(CancellationToken ct = default) =>
            RunSync(() => _c.ListAsync(ct));
        public Dictionary<string, object> Get(string recordingId, CancellationToken ct = default) =>
            RunSync(() => _c.GetAsync(recordingId, ct));
        /// <summary>
        /// Another delete whose async side returns a plain Task, so it goes through the void
        /// RunSync overload.
        /// </summary>
        public void Delete(string recordingId, CancellationToken ct = default) =>
            RunSync(() => _c.DeleteAsync(recordingId, ct));
        /// <summary>
        /// Visual is called directly, not through RunSync, because it returns a client object
        /// rather than a Task. Each call wraps that object in a new VisualSync bound to the given
        /// sessionId.
        /// </summary>
        public VisualSync Visual(string sessionId) => new VisualSync(_c.Visual(sessionId));
        /// <summary>
        /// This Watch takes the sessionId directly, while VisualSync.Watch uses the session its
        /// visual client was created for.
        /// </summary>
        public Dictionary<string, object> Watch(string sessionId, CancellationToken ct = default) =>
            RunSync(() => _c.WatchAsync(sessionId, ct));

        /// <summary>
        /// Its methods take no session id, because Visual(sessionId) already built the wrapped
        /// visual client for one. Nothing is cached, so each Visual call yields a separate wrapper.
        /// </summary>
        public sealed class VisualSync
        {
            private readonly DraroViaClient.RecordingsClient.VisualClient _v;
            internal VisualSync(DraroViaClient.RecordingsClient.VisualClient v) { _v = v; }
            public Dictionary<string, object> Start(Dictionary<string, object>? extra = null, CancellationToken ct = default) =>
                RunSync(() => _v.StartAsync(extra, ct));
            public Dictionary<string, object> Stop(CancellationToken ct = default) =>
                RunSync(() => _v.StopAsync(ct));
            /// <summary>
            /// cursor and limit both stay null unless given. For example, Frames(limit: 20) calls
            /// FramesAsync(null, 20, ct).
            /// </summary>
            public Dictionary<string, object> Frames(string? cursor = null, int? limit = null, CancellationToken ct = default) =>
                RunSync(() => _v.FramesAsync(cursor, limit, ct));
            public Dictionary<string, object> Get(CancellationToken ct = default) =>
                RunSync(() => _v.GetAsync(ct));
            public Dictionary<string, object> Watch(CancellationToken ct = default) =>
                RunSync(() => _v.WatchAsync(ct));
        }
    }

    // =====================================================================
    // CDP sync
    // =====================================================================
    public sealed class CdpSync
    {
        private readonly DraroViaClient.CdpClient _c;
        internal CdpSync(DraroViaClient.CdpClient c) { _c = c; }
        /// <summary>
        /// Each CDP method takes an optional body dictionary that is forwarded as is, null
        /// included.
        /// </summary>
        public Dictionary<string, object> Frame(Dictionary<string, object>? body = null, CancellationToken ct = default) =>
            RunSync(() => _c.FrameAsync(body, ct));
        public Dictionary<string, object> Input(Dictionary<string, object>? body = null, CancellationToken ct = default) =>
            RunSync(() => _c.InputAsync(body, ct));
        public Dictionary<string, object> Url(Dictionary<string, object>? body = null, CancellationToken ct = default) =>
            RunSync(() => _c.UrlAsync(body, ct));
    }

    // =====================================================================
    // Page sync
    // =====================================================================
    public sealed class PageSync
    {
        private readonly DraroViaClient.PageClient _c;
        internal PageSync(DraroViaClient.PageClient c) { _c = c; }
        public Dictionary<string, object> GetCookies(CancellationToken ct = default) =>
            RunSync(() => _c.GetCookiesAsync(ct));
        /// <summary>
        /// SetCookies, Eval and Upload require a body, while the other Page methods accept null.
        /// Either way the dictionary reaches the async method unchanged.
        /// </summary>
        public Dictionary<string, object> SetCookies(Dictionary<string, object> body, CancellationToken ct = default) =>
            RunSync(() => _c.SetCookiesAsync(body, ct));
        public Dictionary<string, object> DeleteCookies(CancellationToken ct = default) =>
            RunSync(() => _c.DeleteCookiesAsync(ct));
        public Dictionary<string, object> DomSnapshot(Dictionary<string, object>? body = null, CancellationToken ct = default) =>
            RunSync(() => _c.DomSnapshotAsync(body, ct));
        public Dictionary<string, object> Download(Dictionary<string, object>? body = null, CancellationToken ct = default) =>
            RunSync(() => _c.DownloadAsync(body, ct));
        public Dictionary<string, object> Eval(Dictionary<string, object> body, CancellationToken ct = default) =>
            RunSync(() => _c.EvalAsync(body, ct));
        public Dictionary<string, object> Har(Dictionary<string, object>? body = null, CancellationToken ct = default) =>
            RunSync(() => _c.HarAsync(body, ct));
        public Dictionary<string, object> Scroll(Dictionary<string, object>? body = null, CancellationToken ct = default) =>
            RunSync(() => _c.ScrollAsync(body, ct));
        public Dictionary<string, object> Upload(Dictionary<string, object> body, CancellationToken ct = default) =>
            RunSync(() => _c.UploadAsync(body, ct));
        /// <summary>
        /// Forwarded to WaitAsync, and the calling thread stays blocked for as long as that call
        /// takes.
        /// </summary>
        public Dictionary<string, object> Wait(Dictionary<string, object>? body = null, CancellationToken ct = default) =>
            RunSync(() => _c.WaitAsync(body, ct));
    }

    // =====================================================================
    // Downloads sync
    // =====================================================================
    public sealed class DownloadsSync
    {
        private readonly DraroViaClient.DownloadsClient _c;
        internal DownloadsSync(DraroViaClient.DownloadsClient c) { _c = c; }
        public Dictionary<string, object> List(CancellationToken ct = default) =>
            RunSync(() => _c.ListAsync(ct));
        public Dictionary<string, object> Get(string downloadId, CancellationToken ct = default) =>
            RunSync(() => _c.GetAsync(downloadId, ct));
        /// <summary>
        /// Unlike the Webhooks and Recordings deletes, this one returns a dictionary, so it uses
        /// the generic RunSync.
        /// </summary>
        public Dictionary<string, object> Delete(string downloadId, CancellationToken ct = default) =>
            RunSync(() => _c.DeleteAsync(downloadId, ct));
    }

    // =====================================================================
    // KV sync
    // =====================================================================
    public sealed class KVSync
    {
        private readonly DraroViaClient.KVClient _c;
        internal KVSync(DraroViaClient.KVClient c) { _c = c; }
        public Dictionary<string, object> Get(string key, CancellationToken ct = default) =>
            RunSync(() => _c.GetAsync(key, ct));
        /// <summary>
        /// value is typed object and passed through unchanged, so how it is serialized is up to
        /// SetAsync.
        /// </summary>
        public Dictionary<string, object> Set(string key, object value, CancellationToken ct = default) =>
            RunSync(() => _c.SetAsync(key, value, ct));
        public Dictionary<string, object> Delete(string key, CancellationToken ct = default) =>
            RunSync(() => _c.DeleteAsync(key, ct));
    }
}
