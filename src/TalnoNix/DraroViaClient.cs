/*
 * Wraps a scraping, search and crawling HTTP API in one client. The constructor resolves the token
 * and base URL from arguments or environment variables. It builds an HttpClient whose handlers add
 * a User-Agent, retries and an outermost error-capturing step, and a Kiota adapter and the
 * generated client share that HttpClient. Methods either call the generated V1 builders or send
 * hand-built requests through SendJsonAsync, RawJsonAsync and the binary PDF and screenshot paths,
 * and return dictionaries, result wrappers or bytes. Statuses of 400 and above become typed
 * exceptions inside the pipeline, and WrapApiError maps every other failure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using DraroVia;
using DraroVia.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Microsoft.Kiota.Http.HttpClientLibrary.Middleware.Options;
using Microsoft.Kiota.Serialization.Json;
using Microsoft.Kiota.Serialization.Multipart;
using Microsoft.Kiota.Serialization.Text;

namespace TalnoNix;

/// <summary>
/// Public entry point. It owns the HttpClient created in the constructor, releases it in Dispose,
/// and passes itself to the sub-clients that need RawJsonAsync.
/// </summary>
public sealed class DraroViaClient : IDisposable
{
    /// <summary>
    /// Used only when no base URL argument is given and the DRAROVIA_BASE_URL variable is unset.
    /// </summary>
    private const string DefaultBaseUrl = "https://api.webharvest.example";
    /// <summary>
    /// Assigned to HttpClient.Timeout when the constructor gets no timeout. It bounds each single
    /// request sent through _http, including every search poll and each crawl-run wait request, not
    /// a whole polling loop.
    /// </summary>
    public static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(180);
    /// <summary>
    /// Product name of the User-Agent token; SdkVersion supplies the version part.
    /// </summary>
    private const string UserAgentProduct = "drarovia-csharp";
    /// <summary>
    /// Returned by ResolveSdkVersion when the assembly carries no usable informational version or
    /// reading it throws.
    /// </summary>
    private const string VersionFallback = "2.3.6";
    /// <summary>
    /// Kept as one constant because Endpoints, the job-id fallback in PollSearchJobAsync and
    /// SearchJobAsync all build search-job paths from it.
    /// </summary>
    private const string SearchJobsPath = "/v1/search/jobs";

    /// <summary>
    /// Public name-to-path table. The "crawl" and "crawl_status" entries hold the same path string.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, string> Endpoints =
        new Dictionary<string, string>
        {
            ["scrape"] = "/v1/scrape",
            ["search"] = "/v1/search",
            ["crawl"] = "/v1/crawl/deep",
            ["map"] = "/v1/map",
            ["content"] = "/v1/content",
            ["screenshot"] = "/v1/screenshot",
            ["pdf"] = "/v1/pdf",
            ["me"] = "/v1/me",
            ["usage"] = "/v1/me/usage",
            ["scrape_batch"] = "/v1/scrape/batch",
            ["search_job"] = SearchJobsPath,
            ["crawl_status"] = "/v1/crawl/deep",
        };

    /// <summary>
    /// Computed once when the type initializes, then sent as the User-Agent product version.
    /// </summary>
    internal static readonly string SdkVersion = ResolveSdkVersion();

    /// <summary>
    /// Compared with StringComparer.Ordinal, so matching is case-sensitive and a status of
    /// "Completed" is not terminal. The crawl-run client keeps its own, smaller set.
    /// </summary>
    private static readonly HashSet<string> SearchTerminalStates = new(StringComparer.Ordinal)
    {
        "completed", "done", "failed", "cancelled", "error",
    };

    /// <summary>
    /// Wait bound for PollSearchJobAsync when the caller passes no timeout and the job gives no
    /// poll_max_seconds.
    /// </summary>
    public static readonly TimeSpan SearchDefaultWaitTimeout = TimeSpan.FromSeconds(300);
    /// <summary>
    /// Sleep between polls when the last response carried no usable Retry-After header.
    /// </summary>
    private static readonly TimeSpan SearchDefaultPollInterval = TimeSpan.FromSeconds(3);

    /// <summary>
    /// Reads AssemblyInformationalVersionAttribute and drops any '+' suffix, so a value like
    /// "X+metadata" yields "X". A missing or blank value falls back to VersionFallback.
    /// </summary>
    private static string ResolveSdkVersion()
    {
        // Any failure while reading the attribute is swallowed, so the static initializer cannot
        // fail here and control reaches the fallback return.
        try
        {
            var attr = typeof(DraroViaClient).Assembly
                .GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            var info = attr?.InformationalVersion;
            if (!string.IsNullOrWhiteSpace(info))
            {
                // Everything from the first '+' on is cut; with no '+' the value is returned
                // whole.
                var plus = info.IndexOf('+');
                return plus >= 0 ? info.Substring(0, plus) : info;
            }
        }
        catch
        {
        }
        return VersionFallback;
    }

    /// <summary>
    /// Sub-client properties are set once in the constructor and never change afterwards.
    /// </summary>
    public CrawlRunsClient CrawlRuns { get; }
    public SessionsClient Sessions { get; }
    public ProfilesClient Profiles { get; }
    public WebhooksClient Webhooks { get; }
    public SchedulesClient Schedules { get; }
    public DatasetsClient Datasets { get; }
    public RecordingsClient Recordings { get; }
    public KVClient Kv { get; }
    public CdpClient Cdp { get; }
    public PageClient Page { get; }
    public DownloadsClient Downloads { get; }
    public StorageStatesClient StorageStates { get; }

    /// <summary>
    /// An explicit argument beats the environment. The token check runs before anything is built,
    /// so a missing key throws ArgumentException without creating an HttpClient.
    /// </summary>
    public DraroViaClient(
        string? token = null,
        string? baseUrl = null,
        TimeSpan? timeout = null,
        HttpMessageHandler? handler = null)
    {
        // A null, empty or whitespace token argument counts as absent and falls back to the
        // DRAROVIA_API_KEY variable.
        var resolvedToken = !string.IsNullOrWhiteSpace(token)
            ? token
            : Environment.GetEnvironmentVariable("DRAROVIA_API_KEY");
        // Checked after the fallback, so a blank environment value fails the same way as a missing
        // one.
        if (string.IsNullOrWhiteSpace(resolvedToken))
        {
            throw new ArgumentException(
                "drarovia: token is required — pass it to DraroViaClient or set DRAROVIA_API_KEY. " +
                "Get your key at https://webharvest.example");
        }

        // A blank baseUrl argument falls back to DRAROVIA_BASE_URL and then to DefaultBaseUrl. The
        // environment value is taken as it is.
        var resolvedBaseUrl = !string.IsNullOrWhiteSpace(baseUrl)
            ? baseUrl!
            : Environment.GetEnvironmentVariable("DRAROVIA_BASE_URL") ?? DefaultBaseUrl;
        // Trailing slashes are removed because later code joins paths as _baseUrl + "/v1/..."; a
        // base ending in "/" would otherwise produce "//v1". TrimEnd removes every trailing slash,
        // not just one.
        resolvedBaseUrl = resolvedBaseUrl.TrimEnd('/');

        // Every request built by the adapter gets a bearer Authorization header carrying the fixed
        // token.
        var authProvider = new BaseBearerTokenAuthenticationProvider(
            new StaticTokenProvider(resolvedToken));

        // Turns on the User-Agent handler with this SDK's product name and version.
        var uaHandlerOption = new UserAgentHandlerOption
        {
            Enabled = true,
            ProductName = UserAgentProduct,
            ProductVersion = SdkVersion,
        };
        // After its last retry the retry handler hands on the final 429/503/504 response
        // instead of throwing, so ErrorCapturingHandler still raises its typed exception.
        var retryOption = new RetryHandlerOption();
        // Keeps the default retry predicate so the wrapper below can call it after checking the
        // attempt count.
        var retryOnStatus = retryOption.ShouldRetry;
        // A retry happens only while attempt is below MaxRetry and the default predicate also
        // agrees. MaxRetry is read at call time, so a later change to the option still applies.
        retryOption.ShouldRetry = (delay, attempt, response) =>
            attempt < retryOption.MaxRetry && retryOnStatus(delay, attempt, response);
        // Builds Kiota's default delegating handlers configured with the User-Agent and retry
        // options. The returned list is mutable, so the error handler can be put in front of it.
        var handlers = KiotaClientFactory.CreateDefaultHandlers(new IRequestOption[] { uaHandlerOption, retryOption });
        // Capture RFC 7807 response bodies before Kiota strips error content. The outermost
        // handler receives the final response, after the retry handler has retried
        // 429, 503 and 504, so this is the reliable place to inspect bodies.
        handlers.Insert(0, new ErrorCapturingHandler());
        // Creates the HttpClient from the handler chain. A caller-supplied handler, if any, is
        // given to the factory as the final handler.
        _http = KiotaClientFactory.Create(handlers, handler);
        _http.Timeout = timeout ?? DefaultTimeout;

        // Null factories leave parsing and serialization to the adapter's defaults. Because the
        // adapter uses _http, generated calls also pass through ErrorCapturingHandler.
        var adapter = new HttpClientRequestAdapter(
            authenticationProvider: authProvider,
            parseNodeFactory: null,
            serializationWriterFactory: null,
            httpClient: _http)
        {
            BaseUrl = resolvedBaseUrl
        };

        // Generated root client. Only its V1 builder is kept, and the sub-clients built below
        // share that same instance.
        _core = new DraroVia.DraroViaClient(adapter);
        _v1 = _core.V1;
        _adapter = adapter;
        _baseUrl = resolvedBaseUrl;
        // Non-null here because the whitespace check above would have thrown otherwise.
        _token = resolvedToken!;

        // Sub-clients that call generated builders receive _v1, and those using hand-built routes
        // receive this instance for RawJsonAsync. CrawlRuns gets both, plus the base URL for its
        // wait URLs.
        CrawlRuns = new CrawlRunsClient(_v1, resolvedBaseUrl, this);
        Sessions = new SessionsClient(_v1, this);
        Profiles = new ProfilesClient(_v1);
        Webhooks = new WebhooksClient(_v1, this);
        Schedules = new SchedulesClient(_v1);
        Datasets = new DatasetsClient(_v1);
        Recordings = new RecordingsClient(_v1, this);
        Kv = new KVClient(_v1);
        Cdp = new CdpClient(this);
        Page = new PageClient(this);
        Downloads = new DownloadsClient(this);
        StorageStates = new StorageStatesClient(this);
    }

    private readonly DraroVia.DraroViaClient _core;
    private readonly DraroVia.V1.V1RequestBuilder _v1;
    /// <summary>
    /// Shared HttpClient. The adapter uses it for every generated and RawJsonAsync call,
    /// PollSearchJobAsync uses it directly, and Dispose releases it.
    /// </summary>
    private readonly HttpClient _http;
    /// <summary>
    /// Adapter used for hand-built RequestInformation calls: PDF, screenshot, agent and
    /// SendJsonAsync.
    /// </summary>
    private readonly IRequestAdapter _adapter;
    /// <summary>
    /// Already stripped of trailing slashes. It is bound to the {+baseurl} template and prefixed
    /// onto relative poll URLs.
    /// </summary>
    private readonly string _baseUrl;
    /// <summary>
    /// Kept in plain form because PollSearchJobAsync sends requests on _http directly and sets its
    /// own Authorization header.
    /// </summary>
    private readonly string _token;

    /// <summary>Token provider that flags every host as allowed.</summary>
    private sealed class StaticTokenProvider : IAccessTokenProvider
    {
        /// <summary>
        /// Returned unchanged for every URI; there is no refresh.
        /// </summary>
        private readonly string _token;
        public AllowedHostsValidator AllowedHostsValidator { get; } = new AllowedHostsValidator(null);
        public StaticTokenProvider(string token) => _token = token;

        /// <summary>
        /// Ignores the URI and the additional context and completes synchronously with the stored
        /// token.
        /// </summary>
        public Task<string> GetAuthorizationTokenAsync(
            Uri uri,
            Dictionary<string, object>? additionalAuthenticationContext = null,
            CancellationToken cancellationToken = default)
            => Task.FromResult(_token);
    }

    /// <summary>
    /// Handler that reads the response body on error responses (status 400 and above)
    /// before Kiota strips it, and raises the matching SDK exception parsed from the RFC 7807 body.
    /// </summary>
    private sealed class ErrorCapturingHandler : DelegatingHandler
    {
        /// <summary>
        /// Passes the request down the chain first, so it sees the response only after the retry
        /// handler has finished with it.
        /// </summary>
        protected override async Task<HttpResponseMessage> SendAsync(
            HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            var status = (int)response.StatusCode;
            // Responses below 400 are returned untouched.
            if (status < 400)
            {
                return response;
            }
            // Stays empty when the response has no content or reading it fails, so ErrorForStatus
            // can still build an exception from the status alone.
            var body = string.Empty;
            if (response.Content != null)
            {
                try
                {
                    // The whole body is buffered as a string, without the cancellation token.
                    body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
                catch
                {
                    // A failure to read the body must not hide the HTTP error, so the body falls
                    // back to an empty string.
                    body = string.Empty;
                }
            }
            // Every status of 400 or above becomes an SDK exception here, inside the HTTP
            // pipeline. The generated client and the raw HttpClient calls in this file therefore
            // see an already-typed DraroViaException, and WrapApiError passes it through unchanged.
            throw ErrorForStatus(status, body);
        }
    }

    // --- generated-client translation helpers ---

    /// <summary>
    /// Translate exceptions from the generated client into SDK exceptions.
    /// Reads RFC 7807 problem detail to surface <c>code</c> and <c>requestId</c>.
    /// </summary>
    internal static DraroViaException WrapApiError(Exception ex)
    {
        // Already-typed SDK exceptions, such as those raised by ErrorCapturingHandler, are
        // returned unchanged so their status, body and code survive rewrapping.
        if (ex is DraroViaException gcx)
        {
            return gcx;
        }
        if (ex is Microsoft.Kiota.Abstractions.ApiException apiEx)
        {
            var status = apiEx.ResponseStatusCode;
            // The exception message stands in for the body here, so the problem-detail lookup
            // finds a code only if the message itself is a JSON object.
            var body = ex.Message ?? string.Empty;
            var (code, requestId) = TryReadProblem(body);
            // A code from the problem body wins; otherwise ErrorCodes derives one from the status.
            // Retryability then follows from whichever code was chosen.
            var resolved = code ?? ErrorCodes.CodeForStatus(status);
            var retryable = ErrorCodes.Retryable(resolved);

            // Uses the same status mapping as ErrorForStatus.
            return status switch
            {
                401 => new AuthenticationException(body, resolved, retryable, requestId),
                402 => new PaymentRequiredException(body, resolved, retryable, requestId),
                422 => new InvalidRequestException(body, resolved, retryable, requestId),
                429 => new RateLimitException(body, resolved, retryable, requestId),
                >= 500 => new ApiException(status, body, resolved, retryable, requestId),
                _ => new DraroViaException(body, status, body, resolved, retryable, requestId),
            };
        }

        // Anything that is neither an SDK nor a Kiota API exception, such as a network failure or
        // a JSON parse error, becomes status 0 with no code and retryable false.
        return new DraroViaException(ex.Message ?? "unknown error", 0, string.Empty, null, false, null);
    }

    /// <summary>
    /// Pulls "code" and "instance" from a JSON object body and uses the instance value as the
    /// request id. Blank, non-object or malformed bodies yield (null, null), and a non-string
    /// property is ignored, so {"code": 5} gives no code.
    /// </summary>
    private static (string? Code, string? RequestId) TryReadProblem(string body)
    {
        if (string.IsNullOrWhiteSpace(body))
        {
            return (null, null);
        }
        try
        {
            using var doc = JsonDocument.Parse(body);
            // Arrays and scalars carry no problem fields.
            if (doc.RootElement.ValueKind != JsonValueKind.Object)
            {
                return (null, null);
            }
            string? code = null;
            if (doc.RootElement.TryGetProperty("code", out var codeEl)
                && codeEl.ValueKind == JsonValueKind.String)
            {
                code = codeEl.GetString();
            }
            string? requestId = null;
            if (doc.RootElement.TryGetProperty("instance", out var instEl)
                && instEl.ValueKind == JsonValueKind.String)
            {
                requestId = instEl.GetString();
            }
            return (code, requestId);
        }
        catch (JsonException)
        {
            // Only JsonException is caught here; any other exception propagates to the caller.
            return (null, null);
        }
    }

    /// <summary>
    /// Example: status 429 with body {"code":"rate_limited","instance":"req-1"} gives a
    /// RateLimitException with that code and request id "req-1". A 404 with an empty body gives a
    /// plain DraroViaException whose code comes from CodeForStatus(404).
    /// </summary>
    internal static DraroViaException ErrorForStatus(int status, string body)
    {
        var (code, requestId) = TryReadProblem(body);
        var resolved = code ?? ErrorCodes.CodeForStatus(status);
        var retryable = ErrorCodes.Retryable(resolved);
        // 401, 402, 422 and 429 have their own types, and any 5xx becomes ApiException. Every
        // other 4xx, including 404, falls back to the base DraroViaException carrying the status.
        return status switch
        {
            401 => new AuthenticationException(body, resolved, retryable, requestId),
            402 => new PaymentRequiredException(body, resolved, retryable, requestId),
            422 => new InvalidRequestException(body, resolved, retryable, requestId),
            429 => new RateLimitException(body, resolved, retryable, requestId),
            >= 500 => new ApiException(status, body, resolved, retryable, requestId),
            _ => new DraroViaException(body, status, body, resolved, retryable, requestId),
        };
    }

    /// <summary>Parse an RFC 7807 body into a plain dictionary.</summary>
    internal static Dictionary<string, object?> ParseJsonMap(string body)
    {
        // Returns a fresh empty dictionary, never null, for blank, invalid or non-object JSON.
        // Numbers come back as long when they fit and as double otherwise, through ParseValue.
        if (string.IsNullOrWhiteSpace(body))
        {
            return new Dictionary<string, object?>();
        }
        try
        {
            using var doc = JsonDocument.Parse(body);
            return doc.RootElement.ValueKind == JsonValueKind.Object
                ? ParseElement(doc.RootElement)
                : new Dictionary<string, object?>();
        }
        catch (JsonException)
        {
            return new Dictionary<string, object?>();
        }
    }

    /// <summary>Parse an HTTP Retry-After header into a wait time.</summary>
    internal static TimeSpan? ParseRetryAfter(string? raw)
    {
        // Only the delta-seconds form is understood: "2.5" gives 2.5 s and "-3" is clamped to
        // zero. An HTTP-date or other text gives null, which makes the poll loop fall back to its
        // default interval.
        if (string.IsNullOrWhiteSpace(raw))
        {
            return null;
        }
        // The invariant culture makes "2.5" parse the same under locales that use a comma as
        // decimal separator.
        if (double.TryParse(raw.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out var seconds))
        {
            return TimeSpan.FromMilliseconds(Math.Max(0, seconds * 1000));
        }
        return null;
    }

    /// <summary>Surface a failed job id / run id from a scrape / search / crawl result body.</summary>
    internal static ScrapeException? ScanResultError(Dictionary<string, object?> result)
    {
        // Null or an empty body counts as success.
        if (result == null || result.Count == 0)
        {
            return null;
        }

        // Bodies carrying {results: [...]} are scanned item by item.
        if (result.TryGetValue("results", out var typedResultsObj)
            && typedResultsObj is List<object?> typedResults)
        {
            // The first failing item wins, and items that are not dictionaries are skipped.
            // Example: results [{"ok": true}, {"ok": false}] returns the second item's error, with
            // code "empty_content".
            foreach (var item in typedResults)
            {
                if (item is Dictionary<string, object?> itemMap)
                {
                    var nested = ScanResultError(itemMap);
                    if (nested != null)
                    {
                        return nested;
                    }
                }
            }
            // When a results list exists, the outer body's own ok, status and code are never
            // examined, even if no item failed.
            return null;
        }

        // Each value starts unknown, so later steps can tell a nested result_error field from a
        // top-level fallback.
        string? code = null;
        bool? retryable = null;
        int? targetStatus = null;

        // A nested result_error object is the preferred source for code, retryable and
        // target_status. Fields of the wrong type stay unknown.
        if (result.TryGetValue("result_error", out var resultErrorObj)
            && resultErrorObj is Dictionary<string, object?> resultError)
        {
            if (resultError.TryGetValue("code", out var codeObj) && codeObj is string codeStr)
            {
                code = codeStr;
            }
            if (resultError.TryGetValue("retryable", out var retryableObj) && retryableObj is bool retryableVal)
            {
                retryable = retryableVal;
            }
            if (resultError.TryGetValue("target_status", out var targetObj))
            {
                targetStatus = ToNullableInt(targetObj);
            }
        }
        // A top-level code is accepted only when no nested code was found and
        // ErrorCodes.IsResultCode recognizes it, so unrelated code fields do not mark a result as
        // failed.
        if (code == null && result.TryGetValue("code", out var topCodeObj)
            && topCodeObj is string topCodeStr && ErrorCodes.IsResultCode(topCodeStr))
        {
            code = topCodeStr;
        }

        // Only a real boolean false counts; a missing ok or the string "false" does not.
        var okFalse = result.TryGetValue("ok", out var okObj) && okObj is bool okVal && !okVal;
        // The match is exact and case-sensitive.
        var failedStatus = result.TryGetValue("status", out var statusObj)
            && statusObj is string statusStr
            && statusStr == "failed";

        // With no code and neither failure flag, the result counts as successful.
        if (code == null && !okFalse && !failedStatus)
        {
            return null;
        }
        // A failure flagged only by ok or status gets the generic "empty_content" code.
        if (code == null)
        {
            code = "empty_content";
        }

        // An explicit retryable flag from result_error overrides the default that
        // ErrorCodes.Retryable gives for the code.
        var flagged = retryable ?? ErrorCodes.Retryable(code);
        var requestId = result.GetValueOrDefault("request_id") as string;
        // target_status falls back to the top level when result_error did not supply a parsable
        // value.
        if (targetStatus == null)
        {
            targetStatus = ToNullableInt(result.GetValueOrDefault("target_status"));
        }

        // The message comes from ResultMessageFor, so an unknown code such as "x" yields "Scrape
        // failed: x".
        return new ScrapeException(ResultMessageFor(code), code, flagged, requestId, targetStatus);
    }

    /// <summary>
    /// Make the result's content available as a top-level "content" key, taken from the
    /// field named by "format" or else the first of markdown, html and text.
    /// </summary>
    private static void NormalizeScrapeContent(Dictionary<string, object?> result)
    {
        // An existing content key is left alone, even when its value is null, so server-supplied
        // content and repeated calls never overwrite it.
        if (result == null || result.ContainsKey("content"))
        {
            return;
        }
        // A string format that names a string field wins: {"format": "html", "html": "<p>a</p>"}
        // gets content "<p>a</p>".
        if (result.TryGetValue("format", out var formatObj)
            && formatObj is string format
            && result.TryGetValue(format, out var formatValue)
            && formatValue is string formatContent)
        {
            result["content"] = formatContent;
            return;
        }
        // Otherwise the first string among markdown, html and text is used. If none is a string,
        // no content key is added.
        foreach (var key in new[] { "markdown", "html", "text" })
        {
            if (result.TryGetValue(key, out var candidate) && candidate is string candidateContent)
            {
                result["content"] = candidateContent;
                return;
            }
        }
    }

    /// <summary>
    /// Known result codes get fixed messages; any other code is appended to a generic prefix.
    /// </summary>
    private static string ResultMessageFor(string code) => code switch
    {
        "blocked" => "Blocked by the target's anti-bot protection — retry with a different identity or proxy.",
        "captcha_required" => "The target presented a CAPTCHA.",
        "target_http_error" => "The target returned an HTTP error.",
        "navigation_failed" => "Could not reach the target.",
        "empty_content" => "No extractable content was returned.",
        _ => "Scrape failed: " + code,
    };

    /// <summary>
    /// Accepts the number types produced by the two JSON converters in this file (int, long and
    /// double) and numeric strings; anything else, including bool, yields null. For example, 404L,
    /// 404.0 and "404" all give 404.
    /// </summary>
    private static int? ToNullableInt(object? value)
    {
        switch (value)
        {
            case null:
                return null;
            case int i:
                return i;
            case long l:
                return (int)l;
            // The cast truncates toward zero, so 502.9 becomes 502.
            case double d:
                return (int)d;
            // A string that does not parse as an integer, such as "abc", falls through to null.
            case string s when int.TryParse(s, out var parsed):
                return parsed;
            default:
                return null;
        }
    }

    /// <summary>Convert an untyped node into a dictionary.</summary>
    internal static Dictionary<string, object?> UntypedNodeToDict(UntypedNode? node)
    {
        // Never returns null: a null node, or a root that is not an object, gives an empty
        // dictionary.
        if (node == null)
        {
            return new Dictionary<string, object?>();
        }
        return UntypedToAny(node) as Dictionary<string, object?> ?? new Dictionary<string, object?>();
    }

    internal static object? UntypedToAny(UntypedNode? node)
    {
        // Recursively maps Kiota untyped nodes to plain CLR values. Objects become
        // Dictionary<string, object?> and arrays become List<object?>. Scalars become string, int,
        // long, double or bool, with decimal and float widened to double. Any other node kind,
        // including a JSON null, becomes null.
        switch (node)
        {
            case null:
                return null;
            case UntypedObject obj:
                return BuildDict(obj);
            case UntypedArray arr:
                return BuildList(arr);
            case UntypedString s:
                return s.GetValue();
            case UntypedInteger i:
                return i.GetValue();
            case UntypedLong l:
                return l.GetValue();
            case UntypedDouble d:
                return d.GetValue();
            case UntypedDecimal m:
                // The decimal is converted to double, so values with very many significant digits
                // can be rounded.
                return (double)m.GetValue();
            case UntypedFloat f:
                return (double)f.GetValue();
            case UntypedBoolean b:
                return b.GetValue();
            default:
                return null;
        }
    }

    private static Dictionary<string, object?> BuildDict(UntypedObject obj)
    {
        // Keys are copied as given, and a null underlying dictionary yields an empty one.
        var source = obj.GetValue();
        if (source == null)
        {
            return new Dictionary<string, object?>();
        }
        var dict = new Dictionary<string, object?>(source.Count);
        foreach (var (k, v) in source)
        {
            dict[k] = UntypedToAny(v);
        }
        return dict;
    }

    private static List<object?> BuildList(UntypedArray arr)
    {
        // Element order is kept, and a null underlying collection yields an empty list.
        var source = arr.GetValue();
        if (source == null)
        {
            return new List<object?>();
        }
        var list = new List<object?>();
        foreach (var item in source)
        {
            list.Add(UntypedToAny(item));
        }
        return list;
    }

    /// <summary>Serialize a generated IParsable into a dictionary by going through Kiota's JSON writer.</summary>
    internal static Dictionary<string, object?> ParsableToDict(IParsable? p)
    {
        // Round-trips a generated model through Kiota's JSON writer and System.Text.Json, so
        // generated and untyped responses end up in the same dictionary shape. A null model, or
        // any exception while writing or parsing, gives an empty dictionary instead of an error.
        if (p == null)
        {
            return new Dictionary<string, object?>();
        }
        try
        {
            var writer = new JsonSerializationWriter();
            // A null key writes the model as the root value.
            writer.WriteObjectValue(null, p);
            using var content = writer.GetSerializedContent();
            using var doc = JsonDocument.Parse(content);
            // ParseElement returns an empty dictionary when the root is not an object.
            return ParseElement(doc.RootElement);
        }
        catch
        {
            return new Dictionary<string, object?>();
        }
    }

    private static Dictionary<string, object?> ParseElement(JsonElement elem)
    {
        var dict = new Dictionary<string, object?>();
        if (elem.ValueKind != JsonValueKind.Object)
        {
            return dict;
        }
        // A property name that appears twice keeps its last value, since each one is assigned by
        // name.
        foreach (var prop in elem.EnumerateObject())
        {
            dict[prop.Name] = ParseValue(prop.Value);
        }
        return dict;
    }

    /// <summary>
    /// Integers that fit in Int64 become long, and every other number becomes double: 3 gives 3L,
    /// 3.5 gives 3.5 and 1e30 gives a double. UntypedToAny can also return int, so consumers of
    /// either path see several numeric types.
    /// </summary>
    private static object? ParseValue(JsonElement v) => v.ValueKind switch
    {
        JsonValueKind.String => v.GetString(),
        JsonValueKind.Number => v.TryGetInt64(out var i) ? (object)i : v.GetDouble(),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        JsonValueKind.Null => null,
        JsonValueKind.Object => ParseElement(v),
        JsonValueKind.Array => ParseArray(v),
        _ => null,
    };

    private static List<object?> ParseArray(JsonElement arr)
    {
        var list = new List<object?>();
        foreach (var item in arr.EnumerateArray())
        {
            list.Add(ParseValue(item));
        }
        return list;
    }

    /// <summary>
    /// Scrape a URL.
    ///
    /// Extra fields are passed as API request parameters. Failed scrapes raise a
    /// <see cref="ScrapeException"/> when <paramref name="raiseOnResultError"/> is true.
    /// </summary>
    public async Task<ScrapeResult> ScrapeAsync(
        string url,
        Dictionary<string, object?>? extra = null,
        bool raiseOnResultError = true,
        CancellationToken cancellationToken = default)
    {
        // Null throws ArgumentNullException and empty throws ArgumentException, both before any
        // request is built.
        ArgumentException.ThrowIfNullOrEmpty(url);
        // Defaults are markdown output, the auto engine and JavaScript on. All of them sit in
        // AdditionalData, so they serialize as top-level request fields.
        var body = new ScrapeRequest
        {
            AdditionalData = new Dictionary<string, object>
            {
                ["url"] = url,
                ["format"] = "markdown",
                ["engine"] = "auto",
                ["javascript_enabled"] = true,
            },
        };
        // Caller fields are applied after the defaults, so extra can override url, format, engine
        // or javascript_enabled as well as add new fields.
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                // The null-forgiving operator only quiets the compiler; a null value is still
                // stored as null.
                body.AdditionalData[k] = v!;
            }
        }

        try
        {
            // For statuses of 400 and above this call throws instead of returning, because
            // ErrorCapturingHandler raises first.
            var raw = await _v1.Scrape.PostAsync(body, cancellationToken: cancellationToken);
            // Converted to a dictionary first so that ScanResultError and NormalizeScrapeContent
            // work on plain keys.
            var resultMap = ParsableToDict(raw);
            if (raiseOnResultError)
            {
                // Scanning runs before content normalization, so the check sees the server's raw
                // fields.
                var resultErr = ScanResultError(resultMap);
                if (resultErr != null)
                {
                    throw resultErr;
                }
            }
            // Adds a top-level content key when the server did not send one.
            NormalizeScrapeContent(resultMap);
            return new ScrapeResult(resultMap);
        }
        catch (Exception ex)
        {
            // Every failure, including the ScrapeException thrown just above, goes through
            // WrapApiError.
            throw WrapApiError(ex);
        }
    }

    /// <summary>
    /// Run a web search (POST /v1/search). The returned result always carries the query
    /// and the engine used.
    /// </summary>
    public async Task<SearchResult> SearchAsync(
        string query,
        Dictionary<string, object?>? extra = null,
        string? providerKey = null,
        CancellationToken cancellationToken = default)
    {
        // A null or empty query throws before any request.
        ArgumentException.ThrowIfNullOrEmpty(query);
        // Defaults are engine "google" and limit 10. Extra may override either one, or the query
        // itself.
        var body = new SearchRequest
        {
            AdditionalData = new Dictionary<string, object>
            {
                ["query"] = query,
                ["engine"] = "google",
                ["limit"] = 10,
            },
        };
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                body.AdditionalData[k] = v!;
            }
        }
        // The engine label is read after extra is merged, so an override is reported. A non-string
        // engine value is reported as "google".
        var engine = body.AdditionalData.TryGetValue("engine", out var engineObj) && engineObj is string engineStr
            ? engineStr
            : "google";

        try
        {
            UntypedNode? raw;
            // A provider key adds an X-Provider-Authorization bearer header to this request only.
            if (providerKey != null)
            {
                raw = await _v1.Search.PostAsync(body, config =>
                {
                    config.Headers.Add("X-Provider-Authorization", "Bearer " + providerKey);
                }, cancellationToken);
            }
            else
            {
                raw = await _v1.Search.PostAsync(body, cancellationToken: cancellationToken);
            }
            // The generated search call returns an untyped node, which is converted here into a
            // dictionary.
            var data = UntypedNodeToDict(raw);
            // FinalizeSearch fills in query and engine when the response lacks them.
            return FinalizeSearch(data, query, engine);
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    private static bool SearchIsTerminal(Dictionary<string, object?> job)
    {
        // Only a string status in SearchTerminalStates counts as terminal. A missing or non-string
        // status means the job is still running.
        if (job.TryGetValue("status", out var statusObj) && statusObj is string s)
        {
            return SearchTerminalStates.Contains(s);
        }
        return false;
    }

    private static SearchResult FinalizeSearch(Dictionary<string, object?> data, string query, string engine)
    {
        // Works on a shallow copy, so the caller's top-level dictionary is unchanged. query is
        // replaced when it is missing, not a string or empty. engine is added only when the key is
        // absent, so a present null stays null. Example: {"results": []} with query "q" and engine
        // "bing" becomes {"results": [], "query": "q", "engine": "bing"}.
        var map = data != null ? new Dictionary<string, object?>(data) : new Dictionary<string, object?>();
        if (!map.TryGetValue("query", out var queryVal) || !(queryVal is string qs) || qs.Length == 0)
        {
            map["query"] = query;
        }
        if (!map.ContainsKey("engine"))
        {
            map["engine"] = engine;
        }
        return new SearchResult(map);
    }

    /// <summary>
    /// Search, configured by <see cref="SearchOptions"/> — the unified create-and-wait method.
    /// With Wait = false behaves exactly like the one-shot POST SearchAsync. With Wait = true,
    /// submits and polls GET /v1/search/jobs/{job_id} until terminal or
    /// Timeout elapses.
    /// </summary>
    public Task<SearchResult> SearchAsync(string query, SearchOptions options, CancellationToken cancellationToken = default)
    {
        // A null options object throws. Otherwise Wait chooses between the polling path and the
        // one-shot path, passing Extra, ProviderKey and, for polling only, Timeout.
        ArgumentNullException.ThrowIfNull(options);
        return options.Wait
            ? SearchAndWaitAsync(query, options.Extra, options.ProviderKey, options.Timeout, cancellationToken)
            : SearchAsync(query, options.Extra, options.ProviderKey, cancellationToken);
    }

    /// <summary>
    /// Submit a search and, if the engine answered with a poll_url, poll it until done or the wait
    /// timeout elapses. Engines that answer synchronously return the same shape as SearchAsync.
    /// </summary>
    public async Task<SearchResult> SearchAndWaitAsync(
        string query,
        Dictionary<string, object?>? extra = null,
        string? providerKey = null,
        TimeSpan? timeout = null,
        CancellationToken cancellationToken = default)
    {
        // The first request goes through the one-shot SearchAsync, so its result already has query
        // and engine filled in by FinalizeSearch.
        var first = await SearchAsync(query, extra, providerKey, cancellationToken);
        // A copy of the first result's map becomes the starting job state.
        var job = new Dictionary<string, object?>(first.AsMap());
        // With no poll_url, or a status that is already terminal, the first answer is final and is
        // returned without polling; for example {"status": "completed"} returns at once.
        if (string.IsNullOrEmpty(job.GetValueOrDefault("poll_url") as string) || SearchIsTerminal(job))
        {
            return first;
        }

        // The engine label comes from extra only and defaults to "google". FinalizeSearch uses it
        // only when the polled data has no engine key.
        var engine = extra != null && extra.TryGetValue("engine", out var engineObj) && engineObj is string engineStr
            ? engineStr
            : "google";
        // Polling returns the last known job state on timeout rather than throwing, so the result
        // may still be unfinished.
        var data = await PollSearchJobAsync(job, providerKey, timeout, cancellationToken);
        return FinalizeSearch(data, query, engine);
    }

    private async Task<Dictionary<string, object?>> PollSearchJobAsync(
        Dictionary<string, object?> job,
        string? providerKey,
        TimeSpan? timeout,
        CancellationToken ct)
    {
        // SearchAndWaitAsync calls this only when poll_url is present. Without one, the path is
        // built from job_id or id.
        var pollUrl = job.GetValueOrDefault("poll_url") as string;
        if (string.IsNullOrEmpty(pollUrl))
        {
            // If job_id exists but is not a string, id is never consulted, because ?? picks the
            // first non-null value before the string test.
            var id = (job.GetValueOrDefault("job_id") ?? job.GetValueOrDefault("id")) as string;
            if (string.IsNullOrEmpty(id))
            {
                // With no way to address the job, the submitted state is returned as it is.
                return job;
            }
            pollUrl = _baseUrl + SearchJobsPath + "/" + Uri.EscapeDataString(id);
        }
        // Absolute http or https URLs are used as given. A relative one is joined to the base with
        // exactly one slash, so "v1/search/jobs/7" and "/v1/search/jobs/7" both become base +
        // "/v1/search/jobs/7".
        var pollAbs = pollUrl.StartsWith("http://") || pollUrl.StartsWith("https://")
            ? pollUrl
            : _baseUrl + "/" + pollUrl.TrimStart('/');

        // poll_terminal_on_404 defaults to true when it is missing or not a bool. True makes a 404
        // an error; false makes it end polling quietly.
        var terminalOn404 = job.TryGetValue("poll_terminal_on_404", out var terminal404Obj)
            && terminal404Obj is bool terminal404Val ? terminal404Val : true;
        // An explicit timeout wins. Otherwise a numeric poll_max_seconds from the job replaces the
        // 300-second default, so 60 gives a 60-second deadline.
        var wait = timeout ?? SearchDefaultWaitTimeout;
        if (!timeout.HasValue
            && ToNullableInt(job.GetValueOrDefault("poll_max_seconds")) is int pollMax)
        {
            wait = TimeSpan.FromSeconds(pollMax);
        }
        // The deadline is fixed in UTC wall-clock time before the first sleep.
        var deadline = DateTime.UtcNow + wait;
        var latest = job;
        // Null means the default interval is used. Each in-progress response sets it from its
        // Retry-After header.
        TimeSpan? nextAfter = null;

        while (true)
        {
            // Cancellation is checked once per loop, and Task.Delay below also observes the token.
            ct.ThrowIfCancellationRequested();
            var remaining = deadline - DateTime.UtcNow;
            // On timeout the latest known state is returned, not an exception.
            if (remaining <= TimeSpan.Zero)
            {
                return latest;
            }
            // The sleep never passes the deadline: with 2 s left and a 3 s interval, it sleeps 2 s
            // and makes one last request.
            var interval = nextAfter ?? SearchDefaultPollInterval;
            if (interval > remaining)
            {
                interval = remaining;
            }
            // A zero interval, as from Retry-After 0, skips the sleep entirely.
            if (interval > TimeSpan.Zero)
            {
                await Task.Delay(interval, ct);
            }

            // Built by hand on _http rather than through the adapter, so Authorization and Accept
            // are set directly here.
            using var req = new HttpRequestMessage(HttpMethod.Get, pollAbs);
            // TryAddWithoutValidation adds the header without parsing it; the provider key header
            // is added the same way.
            req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + _token);
            req.Headers.TryAddWithoutValidation("Accept", "application/json");
            if (providerKey != null)
            {
                req.Headers.TryAddWithoutValidation("X-Provider-Authorization", "Bearer " + providerKey);
            }

            HttpResponseMessage resp;
            try
            {
                // Any status of 400 or above is thrown from inside SendAsync by
                // ErrorCapturingHandler, so it surfaces here as an exception.
                resp = await _http.SendAsync(req, ct);
            }
            catch (OperationCanceledException)
            {
                // Cancellation, from ct or from the HttpClient timeout, is rethrown unchanged
                // instead of being wrapped.
                throw;
            }
            catch (DraroViaException notFound) when (notFound.StatusCode == 404 && !terminalOn404)
            {
                // ErrorCapturingHandler raises the 404 inside SendAsync. With poll_terminal_on_404
                // false, it ends polling quietly with the last known state.
                return latest;
            }
            catch (Exception ex)
            {
                // Other failures, including a 404 when poll_terminal_on_404 is true, go through
                // WrapApiError, which returns SDK exceptions as they are.
                throw WrapApiError(ex);
            }
            using (resp)
            {
                var status = (int)resp.StatusCode;
                var raw = await resp.Content.ReadAsStringAsync(ct);
                if (status == 404)
                {
                    if (terminalOn404)
                    {
                        throw ErrorForStatus(404, raw);
                    }
                    return latest;
                }
                if (status >= 400)
                {
                    throw ErrorForStatus(status, raw);
                }
                // A non-JSON or empty body gives an empty map, which keeps the previous state.
                var parsed = ParseJsonMap(raw);
                // A plain 200, or a terminal status in the body, ends polling; other success codes
                // such as 202 keep it going. An empty body here returns the last known state
                // instead.
                if (status == 200 || SearchIsTerminal(parsed))
                {
                    return parsed.Count == 0 ? latest : parsed;
                }
                // Only non-empty bodies update the state that a timeout would return.
                if (parsed.Count > 0)
                {
                    latest = parsed;
                }
                // The next interval follows Retry-After when it parses; otherwise the next loop
                // uses the default.
                nextAfter = ParseRetryAfter(resp.Headers.TryGetValues("Retry-After", out var hs) ? hs.FirstOrDefault() : null);
            }
        }
    }

    /// <summary>
    /// Extract structured data from a URL using an extraction schema.
    ///
    /// <paramref name="schema"/> is a JSON Schema object describing the desired shape.
    /// Failed extraction raises when <paramref name="raiseOnResultError"/> is true.
    /// </summary>
    public async Task<Dictionary<string, object?>> ExtractAsync(
        string url,
        Dictionary<string, object?> schema,
        Dictionary<string, object?>? extra = null,
        bool raiseOnResultError = true,
        CancellationToken cancellationToken = default)
    {
        // A null or empty url, or a null schema, throws before any request.
        ArgumentException.ThrowIfNullOrEmpty(url);
        ArgumentNullException.ThrowIfNull(schema);

        // schema is stored as the caller's dictionary and serialized with the request. extra is
        // merged afterwards, so it can override url or schema.
        var body = new ExtractRequest
        {
            AdditionalData = new Dictionary<string, object>
            {
                ["url"] = url,
                ["schema"] = schema,
            },
        };
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                body.AdditionalData[k] = v!;
            }
        }

        try
        {
            // Calls the generated extract endpoint; its typed response is converted to a
            // dictionary before scanning.
            var raw = await _v1.Extract.PostAsExtractPostResponseAsync(body, cancellationToken: cancellationToken);
            var resultMap = ParsableToDict(raw);
            if (raiseOnResultError)
            {
                var resultErr = ScanResultError(resultMap);
                if (resultErr != null)
                {
                    throw resultErr;
                }
            }
            // Returned as a plain dictionary with no content normalization, unlike ScrapeAsync.
            return resultMap;
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    /// <summary>
    /// Start a multi-page crawl from a starting URL (POST /v1/crawl/deep).
    /// Failed crawls raise when <paramref name="raiseOnResultError"/> is true.
    /// </summary>
    public async Task<CrawlRun> CrawlAsync(
        string url,
        Dictionary<string, object?>? extra = null,
        bool raiseOnResultError = true,
        CancellationToken cancellationToken = default)
    {
        // A null or empty url throws before any request.
        ArgumentException.ThrowIfNullOrEmpty(url);

        // The single url becomes a one-element seed_urls array. max_depth 2 and max_urls 100 apply
        // unless extra overrides them.
        var body = new DeepCrawlBody
        {
            AdditionalData = new Dictionary<string, object>
            {
                ["seed_urls"] = new[] { url },
                ["max_depth"] = 2,
                ["max_urls"] = 100,
            },
        };
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                body.AdditionalData[k] = v!;
            }
        }

        try
        {
            // The deep-crawl call returns an untyped node, whose dictionary form is both scanned
            // and wrapped.
            var raw = await _v1.Crawl.Deep.PostAsync(body, cancellationToken: cancellationToken);
            var resultMap = UntypedNodeToDict(raw);
            if (raiseOnResultError)
            {
                // A crawl body with a results list is scanned item by item, so one failed page
                // raises for the whole crawl.
                var resultErr = ScanResultError(resultMap);
                if (resultErr != null)
                {
                    throw resultErr;
                }
            }
            return new CrawlRun(resultMap);
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    /// <summary>
    /// Discover links and site structure at a URL without returning full page content.
    /// </summary>
    public async Task<SearchResult> MapAsync(
        string url,
        Dictionary<string, object?>? extra = null,
        CancellationToken cancellationToken = default)
    {
        // A null or empty url throws before any request.
        ArgumentException.ThrowIfNullOrEmpty(url);

        var body = new MapBody
        {
            AdditionalData = new Dictionary<string, object> { ["url"] = url },
        };
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                body.AdditionalData[k] = v!;
            }
        }

        try
        {
            var raw = await _v1.Map.PostAsync(body, cancellationToken: cancellationToken);
            var map = ParsableToDict(raw);
            // Copies links into results when only links exists, so map replies can be read like
            // search replies. An existing results key is kept.
            if (!map.ContainsKey("results") && map.ContainsKey("links"))
            {
                map["results"] = map["links"];
            }
            // SearchResult is reused as the wrapper type.
            return new SearchResult(map);
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    /// <summary>Render a URL to PDF and return the raw bytes.</summary>
    public async Task<byte[]> PdfAsync(
        string url,
        string paperFormat = "a4",
        bool landscape = false,
        string engine = "auto",
        Dictionary<string, object?>? extra = null,
        CancellationToken cancellationToken = default)
    {
        // A null or empty url throws before any request.
        ArgumentException.ThrowIfNullOrEmpty(url);

        // A plain dictionary serialized with System.Text.Json. extra is applied last and can
        // replace any of these defaults.
        var fields = new Dictionary<string, object?>
        {
            ["url"] = url,
            ["paper_format"] = paperFormat,
            ["landscape"] = landscape,
            ["engine"] = engine,
        };
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                fields[k] = v;
            }
        }

        // Built by hand so that the Accept header asks for PDF bytes. {+baseurl} is filled from
        // _baseUrl, giving base + "/v1/pdf".
        var requestInfo = new RequestInformation(
            Method.POST,
            "{+baseurl}" + "/v1/pdf",
            new Dictionary<string, object> { ["baseurl"] = _baseUrl })
        {
            Headers = { { "Accept", "application/pdf" } },
        };
        // The JSON body is fully buffered in a MemoryStream before sending.
        requestInfo.SetStreamContent(
            new MemoryStream(JsonSerializer.SerializeToUtf8Bytes(fields)),
            "application/json");

        try
        {
            // Error statuses are raised by ErrorCapturingHandler before any stream is returned, so
            // only a successful reply reaches the copy below.
            var stream = await _adapter.SendPrimitiveAsync<Stream>(requestInfo, null, cancellationToken: cancellationToken);
            if (stream == null)
            {
                // A missing body yields an empty array, not null.
                return Array.Empty<byte>();
            }
            // The response stream is disposed after copying, and the whole document is held in
            // memory.
            await using (stream)
            {
                using var ms = new MemoryStream();
                await stream.CopyToAsync(ms, cancellationToken);
                return ms.ToArray();
            }
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    private async Task<Dictionary<string, object?>> SendJsonAsync(
        Method method,
        string path,
        Dictionary<string, object?>? body,
        CancellationToken cancellationToken)
    {
        // Shared path for hand-built JSON calls: it binds the base URL, asks for JSON, serializes
        // a non-null body and parses the reply. It does not wrap errors; RawJsonAsync and the
        // public callers do. A null body sends no content at all.
        var requestInfo = new RequestInformation(method, "{+baseurl}" + path,
            new Dictionary<string, object> { ["baseurl"] = _baseUrl });
        requestInfo.Headers.TryAdd("Accept", "application/json");
        if (body != null)
        {
            requestInfo.SetStreamContent(
                new MemoryStream(JsonSerializer.SerializeToUtf8Bytes(body)),
                "application/json");
        }

        // Statuses of 400 and above throw inside the pipeline, so only successful replies are
        // parsed below.
        var stream = await _adapter.SendPrimitiveAsync<Stream>(requestInfo, null, cancellationToken: cancellationToken);
        if (stream == null)
        {
            return new Dictionary<string, object?>();
        }
        await using (stream)
        {
            using var ms = new MemoryStream();
            await stream.CopyToAsync(ms, cancellationToken);
            var bytes = ms.ToArray();
            // An empty body gives an empty dictionary instead of a JSON parse error.
            if (bytes.Length == 0)
            {
                return new Dictionary<string, object?>();
            }
            // Malformed JSON throws JsonException, which the callers wrap as a status-0
            // DraroViaException.
            using var doc = JsonDocument.Parse(bytes);
            // A non-object root is kept under a "data" key: [1, 2] becomes {"data": [1L, 2L]} and
            // a bare string becomes {"data": "..."}.
            return doc.RootElement.ValueKind == JsonValueKind.Object
                ? ParseElement(doc.RootElement)
                : new Dictionary<string, object?> { ["data"] = ParseValue(doc.RootElement) };
        }
    }

    internal async Task<Dictionary<string, object?>> RawJsonAsync(
        Method method,
        string path,
        Dictionary<string, object?>? body = null,
        CancellationToken cancellationToken = default)
    {
        // Error-wrapping front for SendJsonAsync, used by the sub-clients for routes built as
        // strings. Everything it throws is a DraroViaException, because WrapApiError returns that
        // type.
        try
        {
            return await SendJsonAsync(method, path, body, cancellationToken);
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    /// <summary>Return the authenticated user's account info (GET /v1/me).</summary>
    public Task<Dictionary<string, object?>> MeAsync(CancellationToken cancellationToken = default)
        => RawJsonAsync(Method.GET, "/v1/me", cancellationToken: cancellationToken);

    /// <summary>Return the current billing-period usage (GET /v1/me/usage).</summary>
    public Task<Dictionary<string, object?>> UsageAsync(
        string? period = null,
        CancellationToken cancellationToken = default)
    {
        // A null or empty period sends the path without a query. Any other value is escaped and
        // sent as the period query parameter.
        var path = string.IsNullOrEmpty(period) ? "/v1/me/usage" : "/v1/me/usage?period=" + Uri.EscapeDataString(period);
        return RawJsonAsync(Method.GET, path, cancellationToken: cancellationToken);
    }

    /// <summary>
    /// Submit a batch of URLs for scraping (POST /v1/scrape/batch); accepts the same extra
    /// fields as ScrapeAsync.
    /// </summary>
    public Task<Dictionary<string, object?>> ScrapeBatchAsync(
        IEnumerable<string> urls,
        Dictionary<string, object?>? extra = null,
        CancellationToken cancellationToken = default)
    {
        // urls is copied into a list once, so a lazy sequence is enumerated here. An empty
        // sequence still sends an empty urls array.
        ArgumentNullException.ThrowIfNull(urls);
        var body = new Dictionary<string, object?> { ["urls"] = new List<object?>(urls) };
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                // extra is applied after urls, so it can replace the list.
                body[k] = v;
            }
        }
        return RawJsonAsync(Method.POST, "/v1/scrape/batch", body, cancellationToken);
    }

    /// <summary>Return the state of a submitted search by job_id.</summary>
    public Task<Dictionary<string, object?>> SearchJobAsync(
        string jobId,
        CancellationToken cancellationToken = default)
    {
        // jobId is escaped, so characters such as '/' cannot change the path.
        ArgumentException.ThrowIfNullOrEmpty(jobId);
        return RawJsonAsync(Method.GET, SearchJobsPath + "/" + Uri.EscapeDataString(jobId), null, cancellationToken);
    }

    /// <summary>Return the current state of a crawl job by its run_id.</summary>
    public Task<Dictionary<string, object?>> CrawlStatusAsync(
        string runId,
        CancellationToken cancellationToken = default)
    {
        // runId is percent-escaped into a single path segment.
        ArgumentException.ThrowIfNullOrEmpty(runId);
        return RawJsonAsync(Method.GET, "/v1/crawl/deep/" + Uri.EscapeDataString(runId), null, cancellationToken);
    }

    /// <summary>
    /// Extract clean, readable text content from a URL (POST /v1/content).
    /// </summary>
    public async Task<ScrapeResult> ContentAsync(
        string url,
        string engine = "auto",
        Dictionary<string, object?>? extra = null,
        CancellationToken cancellationToken = default)
    {
        // A null or empty url throws before any request.
        ArgumentException.ThrowIfNullOrEmpty(url);

        var body = new Dictionary<string, object?>
        {
            ["url"] = url,
            ["engine"] = engine,
        };
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                body[k] = v;
            }
        }

        try
        {
            // Goes through SendJsonAsync, so a non-object JSON reply ends up under "data" before
            // normalization.
            var result = await SendJsonAsync(Method.POST, "/v1/content", body, cancellationToken);
            // Adds a top-level content key from format, or from the first of markdown, html and
            // text, when the reply lacks one.
            NormalizeScrapeContent(result);
            return new ScrapeResult(result);
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    /// <summary>Take a screenshot of a URL and return the raw image bytes.</summary>
    public async Task<byte[]> ScreenshotAsync(
        string url,
        string format = "png",
        bool fullPage = false,
        string? screenshotSelector = null,
        Dictionary<string, object?>? extra = null,
        CancellationToken cancellationToken = default)
    {
        // A null or empty url throws before any request.
        ArgumentException.ThrowIfNullOrEmpty(url);

        var fields = new Dictionary<string, object?>
        {
            ["url"] = url,
            ["format"] = format,
            ["full_page"] = fullPage,
        };
        // The selector is sent only when non-empty, so an empty string is treated like null.
        if (!string.IsNullOrEmpty(screenshotSelector))
        {
            fields["screenshot_selector"] = screenshotSelector;
        }
        if (extra != null)
        {
            foreach (var (k, v) in extra)
            {
                fields[k] = v;
            }
        }

        var requestInfo = new RequestInformation(
            Method.POST,
            "{+baseurl}" + "/v1/screenshot",
            new Dictionary<string, object> { ["baseurl"] = _baseUrl })
        {
            // Accept is built from the format argument, so "png" asks for image/png. extra can
            // change the body's format field but not this header.
            Headers = { { "Accept", "image/" + format } },
        };
        requestInfo.SetStreamContent(
            new MemoryStream(JsonSerializer.SerializeToUtf8Bytes(fields)),
            "application/json");

        try
        {
            var stream = await _adapter.SendPrimitiveAsync<Stream>(requestInfo, null, cancellationToken: cancellationToken);
            if (stream == null)
            {
                // A missing body yields an empty array, not null.
                return Array.Empty<byte>();
            }
            await using (stream)
            {
                using var ms = new MemoryStream();
                await stream.CopyToAsync(ms, cancellationToken);
                return ms.ToArray();
            }
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    /// <summary>
    /// Create an async agentic task (POST /v1/agent) and return the
    /// <c>{task_id, conversation_id, status}</c> envelope. Poll until <c>status</c> is terminal.
    /// Account-gated: 404 while require_agent_enabled is false.
    /// </summary>
    public Task<Dictionary<string, object?>> AgentAsync(
        string url,
        string instruction,
        Dictionary<string, object?>? providerConfig = null,
        CancellationToken cancellationToken = default)
    {
        // url and instruction must both be non-empty. They are nested under a "task" object as
        // instruction and start_url.
        ArgumentException.ThrowIfNullOrEmpty(url);
        ArgumentException.ThrowIfNullOrEmpty(instruction);
        var task = new Dictionary<string, object?>
        {
            ["task"] = new Dictionary<string, object?>
            {
                ["instruction"] = instruction,
                ["start_url"] = url,
            },
        };
        // provider_config sits beside task at the top level, not inside it.
        if (providerConfig != null)
        {
            task["provider_config"] = providerConfig;
        }
        return AgentAsync(task, cancellationToken);
    }

    /// <summary>Same as <see cref="AgentAsync(string, string, Dictionary{string, object?}, CancellationToken)"/> with a full request body.</summary>
    public async Task<Dictionary<string, object?>> AgentAsync(
        Dictionary<string, object?> task,
        CancellationToken cancellationToken = default)
    {
        // The body is sent exactly as given; only null is rejected.
        ArgumentNullException.ThrowIfNull(task);
        var requestInfo = new RequestInformation(
            Method.POST,
            "{+baseurl}" + "/v1/agent",
            new Dictionary<string, object> { ["baseurl"] = _baseUrl })
        {
            Headers = { { "Accept", "application/json" } },
        };
        requestInfo.SetStreamContent(
            new MemoryStream(JsonSerializer.SerializeToUtf8Bytes(task)),
            "application/json");

        try
        {
            // Error statuses throw from the pipeline. The 404 case is caught below and returned as
            // a result.
            var stream = await _adapter.SendPrimitiveAsync<Stream>(requestInfo, null, cancellationToken: cancellationToken);
            if (stream == null)
            {
                return new Dictionary<string, object?>();
            }
            await using (stream)
            {
                using var ms = new MemoryStream();
                await stream.CopyToAsync(ms, cancellationToken);
                var bytes = ms.ToArray();
                if (bytes.Length == 0)
                {
                    return new Dictionary<string, object?>();
                }
                using var doc = JsonDocument.Parse(bytes);
                // Unlike SendJsonAsync, a non-object JSON reply is dropped here and gives an empty
                // dictionary.
                return doc.RootElement.ValueKind == JsonValueKind.Object
                    ? ParseElement(doc.RootElement)
                    : new Dictionary<string, object?>();
            }
        }
        catch (DraroViaException gated) when (gated.StatusCode == 404)
        {
            // ErrorCapturingHandler raises the 404 as a DraroViaException carrying the raw body.
            var payload = new Dictionary<string, object?>();
            // Fields from a JSON object body are copied first, so the server's own detail and
            // status take priority over the defaults added below.
            var body = gated.Body;
            if (!string.IsNullOrEmpty(body))
            {
                try
                {
                    using var doc = JsonDocument.Parse(body);
                    if (doc.RootElement.ValueKind == JsonValueKind.Object)
                    {
                        foreach (var (k, v) in ParseElement(doc.RootElement))
                        {
                            payload[k] = v;
                        }
                    }
                }
                catch (JsonException)
                {
                }
            }
            // Defaults are added only for missing keys, so an empty or unparsable body leaves just
            // these two. The status default is the integer 404, not a string.
            if (!payload.ContainsKey("detail"))
            {
                payload["detail"] = "agent endpoint not available (account-gated: require_agent_enabled)";
            }
            if (!payload.ContainsKey("status"))
            {
                payload["status"] = 404;
            }
            // The 404 case is returned as data rather than thrown, so callers must check status
            // themselves.
            return payload;
        }
        catch (Exception ex)
        {
            // Every other failure, including SDK exceptions with other statuses, leaves through
            // WrapApiError.
            throw WrapApiError(ex);
        }
    }

    /// <summary>List your account's reusable auth + cookie-consent states (GET /v1/storage-states).</summary>
    public async Task<Dictionary<string, object?>> StorageStatesAsync(
        CancellationToken cancellationToken = default)
    {
        try
        {
            // Sends the same request as StorageStates.ListAsync, exposed on the top-level client.
            return await SendJsonAsync(Method.GET, "/v1/storage-states", null, cancellationToken);
        }
        catch (Exception ex)
        {
            throw WrapApiError(ex);
        }
    }

    /// <summary>
    /// Disposes the shared HttpClient. The adapter and every sub-client depend on it, so none of
    /// them should be used afterwards.
    /// </summary>
    public void Dispose() => _http.Dispose();

    // --- sub-clients -----------------------------------------------------

    /// <summary>Async crawl runs.</summary>
    public sealed class CrawlRunsClient
    {
        /// <summary>
        /// Terminal set for crawl runs. It is narrower than SearchTerminalStates, with no "done" or
        /// "error", and also case-sensitive.
        /// </summary>
        private static readonly HashSet<string> TerminalStates = new(StringComparer.Ordinal)
        {
            "completed", "failed", "cancelled",
        };

        /// <summary>
        /// Used by StartAsync and WaitForCompletionAsync when no timeout is given.
        /// </summary>
        public static readonly TimeSpan DefaultWaitTimeout = TimeSpan.FromSeconds(300);

        private readonly DraroVia.V1.V1RequestBuilder _v1;
        /// <summary>
        /// Already trimmed of trailing slashes by the owner; used to build the absolute wait URLs.
        /// </summary>
        private readonly string _baseUrl;
        /// <summary>
        /// Owner instance used for ResumeAsync's hand-built route.
        /// </summary>
        private readonly DraroViaClient _owner;

        internal CrawlRunsClient(DraroVia.V1.V1RequestBuilder v1, string baseUrl, DraroViaClient owner)
        {
            _v1 = v1;
            _baseUrl = baseUrl;
            _owner = owner;
        }

        internal static bool IsTerminal(Dictionary<string, object?> run)
        {
            // A run is terminal only when it has a string status found in TerminalStates. A
            // missing status keeps WaitForCompletionAsync looping.
            return run.TryGetValue("status", out var statusObj)
                && statusObj is string s
                && TerminalStates.Contains(s);
        }

        /// <summary>Start a crawl run.</summary>
        public async Task<Dictionary<string, object?>> StartAsync(
            string url,
            Dictionary<string, object?>? extra = null,
            bool raiseOnResultError = true,
            bool wait = false,
            TimeSpan? waitTimeout = null,
            CancellationToken ct = default)
        {
            // A null or empty url throws before any request.
            ArgumentException.ThrowIfNullOrEmpty(url);

            // One timeout drives both the server-side wait request and the local deadline.
            var effectiveTimeout = waitTimeout ?? DefaultWaitTimeout;
            // The defaults are action "start" and a single seed URL. extra is merged afterwards
            // and can override either one.
            var body = new DraroVia.V1.CrawlRuns.CrawlRunsPostRequestBody
            {
                AdditionalData = new Dictionary<string, object>
                {
                    ["action"] = "start",
                    ["seed_urls"] = new[] { url },
                },
            };
            if (extra != null)
            {
                foreach (var (k, v) in extra)
                {
                    body.AdditionalData[k] = v!;
                }
            }
            // With wait set, the server is asked to hold the response until completion, for the
            // timeout rounded up to whole seconds with a minimum of 1: 0.4 s sends 1 and 90.2 s
            // sends 91.
            if (wait)
            {
                body.AdditionalData["wait_until"] = "completed";
                body.AdditionalData["timeout_s"] =
                    (int)Math.Max(1, Math.Ceiling(effectiveTimeout.TotalSeconds));
            }

            try
            {
                // The deadline is fixed before the POST, so time spent in the start request counts
                // against the wait.
                var deadline = DateTime.UtcNow + effectiveTimeout;
                var data = UntypedNodeToDict(
                    await _v1.CrawlRuns.PostAsync(body, cancellationToken: ct));
                if (wait)
                {
                    // Falls back to client-side waiting only when the server answered before a
                    // terminal state and the body names a non-empty string run_id.
                    if (!IsTerminal(data)
                        && data.GetValueOrDefault("run_id") is string runId
                        && !string.IsNullOrEmpty(runId))
                    {
                        var remaining = deadline - DateTime.UtcNow;
                        // If the POST already used up the timeout, the non-terminal start body is
                        // returned as it is.
                        if (remaining > TimeSpan.Zero)
                        {
                            data = await WaitForCompletionAsync(runId, remaining, ct);
                        }
                    }
                    // On the wait path the body is returned without ScanResultError, whatever
                    // raiseOnResultError says.
                    return data;
                }
                if (raiseOnResultError)
                {
                    // Without wait, a body with status "failed", with ok false or with a result
                    // code raises ScrapeException.
                    var resultErr = ScanResultError(data);
                    if (resultErr != null)
                    {
                        throw resultErr;
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>Block until the crawl run reaches a terminal state.</summary>
        public async Task<Dictionary<string, object?>> WaitForCompletionAsync(
            string runId,
            TimeSpan? timeout = null,
            CancellationToken ct = default)
        {
            // A null or empty runId throws before any request.
            ArgumentException.ThrowIfNullOrEmpty(runId);

            // One deadline spans all requests; the loop ends early only on a terminal status.
            var deadline = DateTime.UtcNow + (timeout ?? DefaultWaitTimeout);
            // Starts empty, so a timeout before the first request returns an empty dictionary.
            var latest = new Dictionary<string, object?>();

            try
            {
                do
                {
                    ct.ThrowIfCancellationRequested();
                    var remaining = deadline - DateTime.UtcNow;
                    if (remaining <= TimeSpan.Zero)
                    {
                        // A timeout returns the latest state rather than throwing.
                        return latest;
                    }
                    // Each request asks the server to wait up to the remaining time, rounded up to
                    // whole seconds with a minimum of 1: with 12.3 s left it sends timeout_s=13.
                    var chunk = (int)Math.Max(1, Math.Ceiling(remaining.TotalSeconds));
                    // An absolute URL replaces the generated builder's URL, so the wait and
                    // timeout_s query parameters can be added.
                    var waitUrl =
                        $"{_baseUrl}/v1/crawl-runs/{Uri.EscapeDataString(runId)}?wait=true&timeout_s={chunk}";
                    // The indexer sets the run id, but WithUrl overrides the resulting URL; the
                    // builder still supplies the response parsing.
                    var raw = await _v1.CrawlRuns[runId]
                        .WithUrl(waitUrl)
                        .GetAsync(cancellationToken: ct);
                    latest = UntypedNodeToDict(raw);
                } while (!IsTerminal(latest));
                return latest;
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown as it is instead of being wrapped.
                throw;
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>List crawl runs.</summary>
        public async Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
        {
            try
            {
                return UntypedNodeToDict(
                    await _v1.CrawlRuns.GetAsync(cancellationToken: ct));
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>Get a single crawl run by its run_id.</summary>
        public async Task<Dictionary<string, object?>> GetAsync(string runId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(runId);
            try
            {
                return UntypedNodeToDict(
                    await _v1.CrawlRuns[runId].GetAsync(cancellationToken: ct));
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>Cancel a running crawl run.</summary>
        public async Task<Dictionary<string, object?>> CancelAsync(string runId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(runId);
            try
            {
                return UntypedNodeToDict(
                    await _v1.CrawlRuns[runId].Cancel.PostAsync(cancellationToken: ct));
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>Resume a paused crawl run by its run_id.</summary>
        public Task<Dictionary<string, object?>> ResumeAsync(string runId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(runId);
            // Posts an empty JSON object as the body rather than no body.
            return _owner.RawJsonAsync(Method.POST, "/v1/crawl-runs/" + Uri.EscapeDataString(runId) + "/resume",
                new Dictionary<string, object?>(), ct);
        }
    }

    /// <summary>Browser sessions.</summary>
    public sealed class SessionsClient
    {
        /// <summary>
        /// Route templates for the session actions. The methods below build the same paths inline,
        /// with the id escaped.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, string> Routes =
            new Dictionary<string, string>
            {
                ["pin"] = "/v1/sessions/{session_id}/pin",
                ["takeover"] = "/v1/sessions/{session_id}/takeover",
                ["takeover_token"] = "/v1/sessions/{session_id}/takeover_token",
                ["takeover_release"] = "/v1/sessions/{session_id}/takeover_release",
                ["terminate"] = "/v1/sessions/{session_id}/terminate",
                ["recording_start"] = "/v1/sessions/{profile_id}/recording/start",
                ["recording_stop"] = "/v1/sessions/{profile_id}/recording/stop",
            };

        private readonly DraroVia.V1.V1RequestBuilder _v1;
        private readonly DraroViaClient _owner;

        internal SessionsClient(DraroVia.V1.V1RequestBuilder v1, DraroViaClient owner)
        {
            _v1 = v1;
            _owner = owner;
        }

        /// <summary>Create a session.</summary>
        public async Task<Dictionary<string, object?>> CreateAsync(
            string? profileName = null,
            Dictionary<string, object?>? extra = null,
            CancellationToken ct = default)
        {
            // Starts with no fields. profile is added only for a non-empty name, and extra is
            // merged afterwards, so it can replace it.
            var body = new SessionCreateRequest
            {
                AdditionalData = new Dictionary<string, object>(),
            };
            if (!string.IsNullOrEmpty(profileName))
            {
                body.AdditionalData["profile"] = profileName;
            }
            if (extra != null)
            {
                foreach (var (k, v) in extra)
                {
                    body.AdditionalData[k] = v!;
                }
            }

            try
            {
                return UntypedNodeToDict(
                    await _v1.Sessions.Create.PostAsync(body, cancellationToken: ct));
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>List sessions.</summary>
        public async Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
        {
            try
            {
                return UntypedNodeToDict(await _v1.Sessions.GetAsync(cancellationToken: ct));
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>Extend a session's TTL by the given number of seconds.</summary>
        public async Task<Dictionary<string, object?>> ExtendAsync(
            string sessionId,
            int durationSeconds,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(sessionId);

            // durationSeconds is sent under the ttl_seconds field.
            var body = new ExtendBody
            {
                AdditionalData = new Dictionary<string, object> { ["ttl_seconds"] = durationSeconds },
            };
            try
            {
                return UntypedNodeToDict(
                    await _v1.Sessions[sessionId].Extend.PostAsync(body, cancellationToken: ct));
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>Release a session.</summary>
        public async Task<Dictionary<string, object?>> ReleaseAsync(string sessionId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(sessionId);
            try
            {
                return UntypedNodeToDict(
                    await _v1.Sessions[sessionId].Release.PostAsync(cancellationToken: ct));
            }
            catch (Exception ex)
            {
                throw WrapApiError(ex);
            }
        }

        /// <summary>Pin a running session.</summary>
        public Task<Dictionary<string, object?>> PinAsync(
            string sessionId,
            Dictionary<string, object?>? extra = null,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(sessionId);
            // Posts extra as the body, or an empty JSON object when it is null. The session id is
            // escaped into the path.
            return _owner.RawJsonAsync(
                Method.POST,
                "/v1/sessions/" + Uri.EscapeDataString(sessionId) + "/pin",
                extra ?? new Dictionary<string, object?>(),
                ct);
        }

        /// <summary>Take over a running session.</summary>
        public Task<Dictionary<string, object?>> TakeoverAsync(
            string sessionId,
            Dictionary<string, object?>? extra = null,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(sessionId);
            return _owner.RawJsonAsync(
                Method.POST,
                "/v1/sessions/" + Uri.EscapeDataString(sessionId) + "/takeover",
                extra ?? new Dictionary<string, object?>(),
                ct);
        }

        /// <summary>Request a token for taking over a session.</summary>
        public Task<Dictionary<string, object?>> TakeoverTokenAsync(
            string sessionId,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(sessionId);
            // Always posts an empty JSON object.
            return _owner.RawJsonAsync(
                Method.POST,
                "/v1/sessions/" + Uri.EscapeDataString(sessionId) + "/takeover_token",
                new Dictionary<string, object?>(),
                ct);
        }

        /// <summary>End a takeover of a session.</summary>
        public Task<Dictionary<string, object?>> TakeoverReleaseAsync(
            string sessionId,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(sessionId);
            return _owner.RawJsonAsync(
                Method.POST,
                "/v1/sessions/" + Uri.EscapeDataString(sessionId) + "/takeover_release",
                new Dictionary<string, object?>(),
                ct);
        }

        /// <summary>Terminate a running session and free its slot.</summary>
        public Task<Dictionary<string, object?>> TerminateAsync(string sessionId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(sessionId);
            return _owner.RawJsonAsync(
                Method.POST,
                "/v1/sessions/" + Uri.EscapeDataString(sessionId) + "/terminate",
                new Dictionary<string, object?>(),
                ct);
        }

        /// <summary>Start recording of a profile's workspace.</summary>
        public Task<Dictionary<string, object?>> RecordingStartAsync(
            string profileId,
            Dictionary<string, object?>? extra = null,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(profileId);
            // The id here is a profile id, escaped into the same /v1/sessions/{id} prefix that the
            // session routes use.
            return _owner.RawJsonAsync(
                Method.POST,
                "/v1/sessions/" + Uri.EscapeDataString(profileId) + "/recording/start",
                extra ?? new Dictionary<string, object?>(),
                ct);
        }

        /// <summary>Stop workspace recording for a profile.</summary>
        public Task<Dictionary<string, object?>> RecordingStopAsync(
            string profileId,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(profileId);
            return _owner.RawJsonAsync(
                Method.POST,
                "/v1/sessions/" + Uri.EscapeDataString(profileId) + "/recording/stop",
                new Dictionary<string, object?>(),
                ct);
        }
    }

    /// <summary>Browser profiles.</summary>
    public sealed class ProfilesClient
    {
        private readonly DraroVia.V1.V1RequestBuilder _v1;
        /// <summary>
        /// Needs only the generated builder. Each call converts the untyped reply into a dictionary
        /// and rethrows through WrapApiError.
        /// </summary>
        internal ProfilesClient(DraroVia.V1.V1RequestBuilder v1) => _v1 = v1;

        public async Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
        {
            try { return UntypedNodeToDict(await _v1.Profiles.GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> GetAsync(string name, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            try { return UntypedNodeToDict(await _v1.Profiles[name].GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> CreateAsync(
            string name,
            Dictionary<string, object?>? config = null,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            // name is sent as a field and config entries are merged after it, so config can
            // replace name in the body.
            var body = new ProfileCreateRequest
            {
                AdditionalData = new Dictionary<string, object> { ["name"] = name },
            };
            if (config != null)
            {
                foreach (var (k, v) in config)
                {
                    body.AdditionalData[k] = v!;
                }
            }
            try { return UntypedNodeToDict(await _v1.Profiles.PostAsync(body, cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> UpdateAsync(
            string name,
            Dictionary<string, object?> config,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            // config is copied into AdditionalData. A null config makes the Dictionary constructor
            // throw ArgumentNullException before the try block, so that exception is not wrapped.
            var body = new ProfileUpdateRequest
            {
                AdditionalData = new Dictionary<string, object>(config),
            };
            try { return UntypedNodeToDict(await _v1.Profiles[name].PutAsync(body, cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> DeleteAsync(string name, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            try { return UntypedNodeToDict(await _v1.Profiles[name].DeleteAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }
    }

    /// <summary>Webhooks management.</summary>
    public sealed class WebhooksClient
    {
        /// <summary>
        /// Route templates for delivery operations. The methods below build the same paths inline,
        /// with the ids escaped.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, string> Routes =
            new Dictionary<string, string>
            {
                ["deliveries"] = "/v1/webhooks/{webhook_id}/deliveries",
                ["retry_delivery"] = "/v1/webhooks/{webhook_id}/deliveries/{delivery_id}/retry",
            };

        private readonly DraroVia.V1.V1RequestBuilder _v1;
        private readonly DraroViaClient _owner;

        internal WebhooksClient(DraroVia.V1.V1RequestBuilder v1, DraroViaClient owner)
        {
            _v1 = v1;
            _owner = owner;
        }

        public async Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
        {
            // Webhook replies are typed models, so they go through ParsableToDict instead of
            // UntypedNodeToDict.
            try { return ParsableToDict(await _v1.Webhooks.GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> GetAsync(string webhookId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(webhookId);
            try { return ParsableToDict(await _v1.Webhooks[webhookId].GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> CreateAsync(
            string url,
            IList<string>? events = null,
            Dictionary<string, object?>? extra = null,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(url);

            var body = new WebhookCreateRequest
            {
                AdditionalData = new Dictionary<string, object> { ["url"] = url },
            };
            // event_types is sent only for a non-empty list, so an empty list is treated as none.
            if (events != null && events.Count > 0)
            {
                body.AdditionalData["event_types"] = events;
            }
            if (extra != null)
            {
                foreach (var (k, v) in extra)
                {
                    body.AdditionalData[k] = v!;
                }
            }
            try { return ParsableToDict(await _v1.Webhooks.PostAsync(body, cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task DeleteAsync(string webhookId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(webhookId);
            // Returns nothing on success; failures still go through WrapApiError.
            try { await _v1.Webhooks[webhookId].DeleteAsync(cancellationToken: ct); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> RotateSecretAsync(string webhookId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(webhookId);
            try
            {
                return ParsableToDict(
                    await _v1.Webhooks[webhookId].RotateSecret.PostAsync(cancellationToken: ct));
            }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        /// <summary>List delivery attempts for a webhook.</summary>
        public Task<Dictionary<string, object?>> ListDeliveriesAsync(
            string webhookId,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(webhookId);
            // A hand-built route through RawJsonAsync, with the webhook id escaped.
            return _owner.RawJsonAsync(Method.GET,
                "/v1/webhooks/" + Uri.EscapeDataString(webhookId) + "/deliveries", null, ct);
        }

        /// <summary>Alias of <see cref="ListDeliveriesAsync"/>.</summary>
        public Task<Dictionary<string, object?>> DeliveriesAsync(
            string webhookId,
            CancellationToken ct = default)
            => ListDeliveriesAsync(webhookId, ct);

        /// <summary>Re-send a specific delivery by id.</summary>
        public Task<Dictionary<string, object?>> RetryDeliveryAsync(
            string webhookId,
            string deliveryId,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(webhookId);
            ArgumentException.ThrowIfNullOrEmpty(deliveryId);
            // Both ids are escaped separately, and the body is an empty JSON object.
            return _owner.RawJsonAsync(Method.POST,
                $"/v1/webhooks/{Uri.EscapeDataString(webhookId)}/deliveries/{Uri.EscapeDataString(deliveryId)}/retry",
                new Dictionary<string, object?>(), ct);
        }
    }

    /// <summary>Cron schedules.</summary>
    public sealed class SchedulesClient
    {
        private readonly DraroVia.V1.V1RequestBuilder _v1;
        internal SchedulesClient(DraroVia.V1.V1RequestBuilder v1) => _v1 = v1;

        public async Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
        {
            try { return UntypedNodeToDict(await _v1.Schedules.GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> GetAsync(string scheduleId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(scheduleId);
            try { return UntypedNodeToDict(await _v1.Schedules[scheduleId].GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> CreateAsync(
            string cron,
            Dictionary<string, object?>? task = null,
            Dictionary<string, object?>? extra = null,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(cron);
            // Works on a copy, so removing keys does not change the caller's task dictionary.
            var taskDict = task != null
                ? new Dictionary<string, object?>(task)
                : new Dictionary<string, object?>();
            // job_type and name are taken out of the task with the defaults "scrape" and
            // "schedule". Empty or non-string values also get the defaults.
            var jobType = taskDict.Remove("job_type", out var jobTypeObj) && jobTypeObj is string jt && jt.Length > 0
                ? jt
                : "scrape";
            var name = taskDict.Remove("name", out var nameObj) && nameObj is string nm && nm.Length > 0
                ? nm
                : "schedule";
            // An explicit job_params dictionary is used as it is; otherwise the remaining task
            // keys become the job parameters. Example: {"job_type": "crawl", "url": "u"} gives
            // job_type "crawl", name "schedule" and job_params {"url": "u"}.
            var jobParams = taskDict.Remove("job_params", out var jpObj) && jpObj is Dictionary<string, object?> jp
                ? jp
                : taskDict;
            // Empty job parameters get a placeholder url, so the request never sends an empty
            // job_params.
            if (jobParams.Count == 0)
            {
                jobParams["url"] = "https://example.com";
            }

            var request = new Dictionary<string, object?>
            {
                ["cron_expr"] = cron,
                ["job_type"] = jobType,
                ["name"] = name,
                ["job_params"] = jobParams,
            };
            // extra applies last and can override any of the four fields.
            if (extra != null)
            {
                foreach (var (k, v) in extra)
                {
                    request[k] = v;
                }
            }
            // The null-forgiving conversion lets the nullable dictionary serve as AdditionalData;
            // null values stay null.
            var body = new ScheduleCreateRequest { AdditionalData = request! };
            try { return UntypedNodeToDict(await _v1.Schedules.PostAsync(body, cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> DeleteAsync(string scheduleId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(scheduleId);
            try { return UntypedNodeToDict(await _v1.Schedules[scheduleId].DeleteAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }
    }

    /// <summary>Named tabular datasets.</summary>
    public sealed class DatasetsClient
    {
        private readonly DraroVia.V1.V1RequestBuilder _v1;
        /// <summary>
        /// Needs only the generated builder. Each call converts the untyped reply and rethrows
        /// through WrapApiError.
        /// </summary>
        internal DatasetsClient(DraroVia.V1.V1RequestBuilder v1) => _v1 = v1;

        public async Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
        {
            try { return UntypedNodeToDict(await _v1.Datasets.GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> GetAsync(string name, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            try { return UntypedNodeToDict(await _v1.Datasets[name].GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> CreateAsync(string name, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            // The request body carries only the name field.
            var body = new DraroVia.V1.Datasets.DatasetsPostRequestBody
            {
                AdditionalData = new Dictionary<string, object> { ["name"] = name },
            };
            try { return UntypedNodeToDict(await _v1.Datasets.PostAsync(body, cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> DeleteAsync(string name, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            try { return UntypedNodeToDict(await _v1.Datasets[name].DeleteAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> RowsAsync(string name, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            try { return UntypedNodeToDict(await _v1.Datasets[name].Rows.GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> AppendAsync(
            string name,
            IList<object?> rows,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(name);
            ArgumentNullException.ThrowIfNull(rows);
            // rows is sent as the caller's list under a rows field.
            var body = new DraroVia.V1.Datasets.Item.Rows.Append.AppendPostRequestBody
            {
                AdditionalData = new Dictionary<string, object> { ["rows"] = rows },
            };
            try
            {
                return UntypedNodeToDict(
                    await _v1.Datasets[name].Rows.Append.PostAsync(body, cancellationToken: ct));
            }
            catch (Exception ex) { throw WrapApiError(ex); }
        }
    }

    /// <summary>Session recordings.</summary>
    public sealed class RecordingsClient
    {
        private readonly DraroVia.V1.V1RequestBuilder _v1;
        private readonly DraroViaClient _owner;

        internal RecordingsClient(DraroVia.V1.V1RequestBuilder v1, DraroViaClient owner)
        {
            _v1 = v1;
            _owner = owner;
        }

        public async Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
        {
            try { return UntypedNodeToDict(await _v1.Recordings.GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> GetAsync(string recordingId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(recordingId);
            try { return UntypedNodeToDict(await _v1.Recordings[recordingId].GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task DeleteAsync(string recordingId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(recordingId);
            try { await _v1.Recordings[recordingId].DeleteAsync(cancellationToken: ct); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        /// <summary>Visual replay lifecycle for a session (/v1/recordings/{session_id}/visual/*).</summary>
        public VisualClient Visual(string sessionId)
        {
            // Only validates the id and creates a small client object; no request is made.
            ArgumentException.ThrowIfNullOrEmpty(sessionId);
            return new VisualClient(_owner, sessionId);
        }

        /// <summary>
        /// Return the visual-replay state for a session. Alias of Visual(sessionId).GetAsync.
        /// </summary>
        public Task<Dictionary<string, object?>> WatchAsync(string sessionId, CancellationToken ct = default)
            => Visual(sessionId).WatchAsync(ct);

        /// <summary>Visual replay lifecycle for a session.</summary>
        public sealed class VisualClient
        {
            /// <summary>
            /// Route templates for the visual replay calls; Base below builds the same prefix with
            /// the session id escaped.
            /// </summary>
            public static readonly IReadOnlyDictionary<string, string> Routes =
                new Dictionary<string, string>
                {
                    ["visual"] = "/v1/recordings/{session_id}/visual",
                    ["frames"] = "/v1/recordings/{session_id}/visual/frames",
                    ["start"] = "/v1/recordings/{session_id}/visual/start",
                    ["stop"] = "/v1/recordings/{session_id}/visual/stop",
                };

            private readonly DraroViaClient _owner;
            private readonly string _sessionId;

            internal VisualClient(DraroViaClient owner, string sessionId)
            {
                _owner = owner;
                _sessionId = sessionId;
            }

            /// <summary>
            /// Recomputed on each use from the escaped session id, and every visual call appends to
            /// it.
            /// </summary>
            private string Base => "/v1/recordings/" + Uri.EscapeDataString(_sessionId) + "/visual";

            /// <summary>Start visual capture for a session.</summary>
            public Task<Dictionary<string, object?>> StartAsync(
                Dictionary<string, object?>? extra = null,
                CancellationToken ct = default)
                => _owner.RawJsonAsync(Method.POST, Base + "/start", extra ?? new Dictionary<string, object?>(), ct);

            /// <summary>Stop visual capture for a session.</summary>
            public Task<Dictionary<string, object?>> StopAsync(CancellationToken ct = default)
                => _owner.RawJsonAsync(Method.POST, Base + "/stop", new Dictionary<string, object?>(), ct);

            /// <summary>List captured frames for a session's visual replay.</summary>
            public Task<Dictionary<string, object?>> FramesAsync(
                string? cursor = null,
                int? limit = null,
                CancellationToken ct = default)
            {
                // Query parts are added only when given: cursor "a b" with limit 50 gives
                // "/frames?cursor=a%20b&limit=50", and neither gives plain "/frames".
                var query = new List<string>();
                if (!string.IsNullOrEmpty(cursor))
                {
                    query.Add("cursor=" + Uri.EscapeDataString(cursor));
                }
                if (limit.HasValue)
                {
                    query.Add($"limit={limit.Value}");
                }
                var path = query.Count > 0 ? Base + "/frames?" + string.Join("&", query) : Base + "/frames";
                return _owner.RawJsonAsync(Method.GET, path, null, ct);
            }

            /// <summary>Return the current visual-replay state for a session.</summary>
            public Task<Dictionary<string, object?>> GetAsync(CancellationToken ct = default)
                => _owner.RawJsonAsync(Method.GET, Base, null, ct);

            /// <summary>Alias for GetAsync.</summary>
            public Task<Dictionary<string, object?>> WatchAsync(CancellationToken ct = default)
                => GetAsync(ct);
        }
    }

    /// <summary>Key-value store.</summary>
    public sealed class KVClient
    {
        private readonly DraroVia.V1.V1RequestBuilder _v1;
        internal KVClient(DraroVia.V1.V1RequestBuilder v1) => _v1 = v1;

        public async Task<Dictionary<string, object?>> GetAsync(string key, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(key);
            try { return UntypedNodeToDict(await _v1.Kv[key].GetAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> SetAsync(string key, object? value, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(key);
            // The value is wrapped under a value field, and a null value is sent as null.
            var body = new DraroVia.V1.Kv.Item.WithKeyPutRequestBody
            {
                AdditionalData = new Dictionary<string, object> { ["value"] = value! },
            };
            try { return UntypedNodeToDict(await _v1.Kv[key].PutAsync(body, cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }

        public async Task<Dictionary<string, object?>> DeleteAsync(string key, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(key);
            try { return UntypedNodeToDict(await _v1.Kv[key].DeleteAsync(cancellationToken: ct)); }
            catch (Exception ex) { throw WrapApiError(ex); }
        }
    }

    /// <summary>Chrome DevTools Protocol control plane.</summary>
    public sealed class CdpClient
    {
        /// <summary>
        /// Each CDP call posts the given body, or an empty JSON object, to a fixed path.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, string> Routes =
            new Dictionary<string, string>
            {
                ["frame"] = "/v1/cdp/frame",
                ["input"] = "/v1/cdp/input",
                ["url"] = "/v1/cdp/url",
            };

        private readonly DraroViaClient _owner;
        internal CdpClient(DraroViaClient owner) => _owner = owner;

        public Task<Dictionary<string, object?>> FrameAsync(Dictionary<string, object?>? body = null, CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.POST, "/v1/cdp/frame", body ?? new Dictionary<string, object?>(), ct);

        public Task<Dictionary<string, object?>> InputAsync(Dictionary<string, object?>? body = null, CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.POST, "/v1/cdp/input", body ?? new Dictionary<string, object?>(), ct);

        public Task<Dictionary<string, object?>> UrlAsync(Dictionary<string, object?>? body = null, CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.POST, "/v1/cdp/url", body ?? new Dictionary<string, object?>(), ct);
    }

    /// <summary>Page-level browser endpoints.</summary>
    public sealed class PageClient
    {
        /// <summary>
        /// The three cookie operations share one path and differ only by HTTP method: GET reads,
        /// POST sets and DELETE removes.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, string> Routes =
            new Dictionary<string, string>
            {
                ["get_cookies"] = "/v1/page/cookies",
                ["set_cookies"] = "/v1/page/cookies",
                ["delete_cookies"] = "/v1/page/cookies",
                ["dom_snapshot"] = "/v1/page/dom_snapshot",
                ["download"] = "/v1/page/download",
                ["eval"] = "/v1/page/eval",
                ["har"] = "/v1/page/har",
                ["scroll"] = "/v1/page/scroll",
                ["upload"] = "/v1/page/upload",
                ["wait"] = "/v1/page/wait",
            };

        private readonly DraroViaClient _owner;
        internal PageClient(DraroViaClient owner) => _owner = owner;

        public Task<Dictionary<string, object?>> GetCookiesAsync(CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.GET, "/v1/page/cookies", null, ct);
        public Task<Dictionary<string, object?>> SetCookiesAsync(Dictionary<string, object?> body, CancellationToken ct = default)
        {
            // Setting cookies needs a body; null throws before any request.
            ArgumentNullException.ThrowIfNull(body);
            return _owner.RawJsonAsync(Method.POST, "/v1/page/cookies", body, ct);
        }
        public Task<Dictionary<string, object?>> DeleteCookiesAsync(CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.DELETE, "/v1/page/cookies", null, ct);
        public Task<Dictionary<string, object?>> DomSnapshotAsync(Dictionary<string, object?>? body = null, CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.POST, "/v1/page/dom_snapshot", body ?? new Dictionary<string, object?>(), ct);
        public Task<Dictionary<string, object?>> DownloadAsync(Dictionary<string, object?>? body = null, CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.POST, "/v1/page/download", body ?? new Dictionary<string, object?>(), ct);
        public Task<Dictionary<string, object?>> EvalAsync(Dictionary<string, object?> body, CancellationToken ct = default)
        {
            // Eval and upload also require a body, while the other page actions default to an
            // empty object.
            ArgumentNullException.ThrowIfNull(body);
            return _owner.RawJsonAsync(Method.POST, "/v1/page/eval", body, ct);
        }
        public Task<Dictionary<string, object?>> HarAsync(Dictionary<string, object?>? body = null, CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.POST, "/v1/page/har", body ?? new Dictionary<string, object?>(), ct);
        public Task<Dictionary<string, object?>> ScrollAsync(Dictionary<string, object?>? body = null, CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.POST, "/v1/page/scroll", body ?? new Dictionary<string, object?>(), ct);
        public Task<Dictionary<string, object?>> UploadAsync(Dictionary<string, object?> body, CancellationToken ct = default)
        {
            ArgumentNullException.ThrowIfNull(body);
            return _owner.RawJsonAsync(Method.POST, "/v1/page/upload", body, ct);
        }
        public Task<Dictionary<string, object?>> WaitAsync(Dictionary<string, object?>? body = null, CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.POST, "/v1/page/wait", body ?? new Dictionary<string, object?>(), ct);
    }

    /// <summary>Downloaded files.</summary>
    public sealed class DownloadsClient
    {
        private readonly DraroViaClient _owner;
        internal DownloadsClient(DraroViaClient owner) => _owner = owner;

        public Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.GET, "/v1/downloads", null, ct);

        public Task<Dictionary<string, object?>> GetAsync(string downloadId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(downloadId);
            // The id is escaped into the path. GET and DELETE here send no body.
            return _owner.RawJsonAsync(Method.GET, "/v1/downloads/" + Uri.EscapeDataString(downloadId), null, ct);
        }

        public Task<Dictionary<string, object?>> DeleteAsync(string downloadId, CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(downloadId);
            return _owner.RawJsonAsync(Method.DELETE, "/v1/downloads/" + Uri.EscapeDataString(downloadId), null, ct);
        }
    }

    /// <summary>Reusable auth + cookie-consent states.</summary>
    public sealed class StorageStatesClient
    {
        public static readonly IReadOnlyDictionary<string, string> Routes =
            new Dictionary<string, string>
            {
                ["list"] = "/v1/storage-states",
                ["attach"] = "/v1/storage-states/{id_or_name}/attach",
                ["detach"] = "/v1/storage-states/detach",
            };

        private readonly DraroViaClient _owner;
        internal StorageStatesClient(DraroViaClient owner) => _owner = owner;

        public Task<Dictionary<string, object?>> ListAsync(CancellationToken ct = default)
            => _owner.RawJsonAsync(Method.GET, "/v1/storage-states", null, ct);

        public Task<Dictionary<string, object?>> AttachAsync(
            string idOrName,
            string? profileId = null,
            CancellationToken ct = default)
        {
            ArgumentException.ThrowIfNullOrEmpty(idOrName);
            // profile_id is sent only when non-empty; otherwise the body is an empty JSON object.
            var body = new Dictionary<string, object?>();
            if (!string.IsNullOrEmpty(profileId))
            {
                body["profile_id"] = profileId;
            }
            return _owner.RawJsonAsync(Method.POST,
                "/v1/storage-states/" + Uri.EscapeDataString(idOrName) + "/attach", body, ct);
        }

        public Task<Dictionary<string, object?>> DetachAsync(string? profileId = null, CancellationToken ct = default)
        {
            // The detach body follows the same rule: profile_id only when non-empty, otherwise an
            // empty object.
            var body = new Dictionary<string, object?>();
            if (!string.IsNullOrEmpty(profileId))
            {
                body["profile_id"] = profileId;
            }
            return _owner.RawJsonAsync(Method.POST, "/v1/storage-states/detach", body, ct);
        }
    }
}
