using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Text.Json;
namespace TalnoNix
{
    /// <summary>
    /// The v3 canonical <c>error.code</c> set.
    /// </summary>
    public static class ErrorCodes
    {
        /// <summary>
        /// Values are the exact wire strings and are compared by ordinal equality in Catalog;
        /// changing one breaks lookups for that code.
        /// </summary>
        public const string BadRequest = "bad_request";
        public const string Unauthorized = "unauthorized";
        public const string Forbidden = "forbidden";
        public const string PaymentRequired = "payment_required";
        public const string NotFound = "not_found";
        public const string Conflict = "conflict";
        /// <summary>BYO-proxy connect-time validation failure (HTTP 422).</summary>
        public const string ByoProxyInvalid = "byo_proxy_invalid";
        public const string TierUnavailable = "tier_unavailable";
        public const string RateLimited = "rate_limited";
        public const string QuotaBackendUnavailable = "quota_backend_unavailable";
        public const string PoolExhausted = "pool_exhausted";
        public const string EgressIntegrityFailed = "egress_integrity_failed";
        public const string RenderHung = "render_hung";
        public const string EngineCrashed = "engine_crashed";
        public const string RenderTimeout = "render_timeout";
        public const string EngineTimeout = "engine_timeout";
        public const string ServiceUnavailable = "service_unavailable";
        public const string InternalError = "internal_error";
        public const string TargetHttpError = "target_http_error";
        public const string NavigationFailed = "navigation_failed";
        public const string Blocked = "blocked";
        public const string CaptchaRequired = "captcha_required";
        public const string EmptyContent = "empty_content";

        /// <summary>The code → (status, retryable, kind) catalog. <c>kind</c> is
        /// <c>problem</c> for problem+json error codes and <c>result</c> for the
        /// codes the server stamps INTO 200 scrape bodies (never an HTTP error).</summary>
        internal static readonly Dictionary<string, (int Status, bool Retryable, string Kind)> Catalog =
            new Dictionary<string, (int Status, bool Retryable, string Kind)>
            {
                // Several codes share a status: 400 covers both bad_request and tier_unavailable,
                // and 503 covers six codes, so a status alone can't recover the code.
                [BadRequest] = (400, false, "problem"),
                [Unauthorized] = (401, false, "problem"),
                [Forbidden] = (403, false, "problem"),
                [PaymentRequired] = (402, false, "problem"),
                [NotFound] = (404, false, "problem"),
                [Conflict] = (409, false, "problem"),
                [ByoProxyInvalid] = (422, false, "problem"),
                [TierUnavailable] = (400, false, "problem"),
                [RateLimited] = (429, true, "problem"),
                [QuotaBackendUnavailable] = (503, true, "problem"),
                [PoolExhausted] = (503, true, "problem"),
                [EgressIntegrityFailed] = (503, true, "problem"),
                [RenderHung] = (503, true, "problem"),
                [EngineCrashed] = (503, true, "problem"),
                [RenderTimeout] = (504, true, "problem"),
                [EngineTimeout] = (504, true, "problem"),
                [ServiceUnavailable] = (503, true, "problem"),
                [InternalError] = (500, true, "problem"),
                [TargetHttpError] = (200, false, "result"),
                [NavigationFailed] = (200, false, "result"),
                [Blocked] = (200, true, "result"),
                [CaptchaRequired] = (200, true, "result"),
                [EmptyContent] = (200, false, "result"),
            };

        /// <summary>Whether the code is a known retryable code.</summary>
        public static bool Retryable(string code) =>
            code != null && Catalog.TryGetValue(code, out var info) && info.Retryable;

        /// <summary>The canonical code for a raw HTTP status.</summary>
        public static string CodeForStatus(int status) => status switch
        {
            503 => ServiceUnavailable,
            504 => EngineTimeout,
            _ when status >= 500 => InternalError,
            400 => BadRequest,
            401 => Unauthorized,
            402 => PaymentRequired,
            403 => Forbidden,
            404 => NotFound,
            409 => Conflict,
            422 => ByoProxyInvalid,
            429 => RateLimited,
            _ => BadRequest,
        };

        /// <summary>True iff <paramref name="code"/> is stamped into a scrape body
        /// (target/egress failure) rather than returned as an HTTP error.</summary>
        public static bool IsResultCode(string code) =>
            code != null && Catalog.TryGetValue(code, out var info) && info.Kind == "result";
    }

    /// <summary>Base exception type for all DraroVia SDK errors.</summary>
    public class DraroViaException : Exception
    {
        /// <summary>The HTTP status code returned by the API.</summary>
        public int StatusCode { get; }

        /// <summary>The raw response body from the API.</summary>
        public string Body { get; }

        /// <summary>The canonical v3 error code (e.g. <c>engine_timeout</c>;
        /// see <see cref="ErrorCodes"/>), or null when absent.</summary>
        public string Code { get; }

        /// <summary>True iff the error is a known retryable code (per the catalog).</summary>
        public bool Retryable { get; }

        /// <summary>Echo of the <c>X-Request-Id</c> response header.</summary>
        public string RequestId { get; }

        /// <summary>
        /// Shorthand that leaves Code and RequestId null and Retryable false.
        /// </summary>
        public DraroViaException(string message, int statusCode, string body)
            : this(message, statusCode, body, null, false, null)
        {
        }

        /// <summary>
        /// Retryable is passed in, not derived from code, so callers must keep the two consistent
        /// with ErrorCodes.Retryable.
        /// </summary>
        public DraroViaException(string message, int statusCode, string body,
            string code, bool retryable, string requestId)
            : base(message)
        {
            StatusCode = statusCode;
            Body = body;
            Code = code;
            Retryable = retryable;
            RequestId = requestId;
        }
    }

    /// <summary>Raised on HTTP 401.</summary>
    public class AuthenticationException : DraroViaException
    {
        /// <summary>
        /// StatusCode is fixed at 401 whatever status actually came back.
        /// </summary>
        public AuthenticationException(string body)
            : base("Authentication failed — check your API key.", 401, body)
        {
        }

        public AuthenticationException(string body, string code, bool retryable, string requestId)
            : base("Authentication failed — check your API key.", 401, body, code, retryable, requestId)
        {
        }
    }

    /// <summary>Raised on HTTP 402.</summary>
    public class PaymentRequiredException : DraroViaException
    {
        /// <summary>
        /// StatusCode is fixed at 402.
        /// </summary>
        public PaymentRequiredException(string body)
            : base("Usage or spend limit reached.", 402, body)
        {
        }

        public PaymentRequiredException(string body, string code, bool retryable, string requestId)
            : base("Usage or spend limit reached.", 402, body, code, retryable, requestId)
        {
        }
    }

    /// <summary>Raised on HTTP 422 (also the BYO-proxy connect-time validation failure).</summary>
    public class InvalidRequestException : DraroViaException
    {
        /// <summary>
        /// The whole body is placed in the message, so a large or sensitive body appears wherever
        /// the message is logged.
        /// </summary>
        public InvalidRequestException(string body)
            : base($"Invalid request: {body}", 422, body)
        {
        }

        public InvalidRequestException(string body, string code, bool retryable, string requestId)
            : base($"Invalid request: {body}", 422, body, code, retryable, requestId)
        {
        }
    }

    /// <summary>Raised on HTTP 429.</summary>
    public class RateLimitException : DraroViaException
    {
        /// <summary>
        /// StatusCode is fixed at 429; the message asks callers to wait, but no delay value is
        /// carried.
        /// </summary>
        public RateLimitException(string body)
            : base("Rate limit reached — retry after a short delay.", 429, body)
        {
        }

        public RateLimitException(string body, string code, bool retryable, string requestId)
            : base("Rate limit reached — retry after a short delay.", 429, body, code, retryable, requestId)
        {
        }
    }

    /// <summary>Raised on HTTP 5xx.</summary>
    public class ApiException : DraroViaException
    {
        /// <summary>
        /// Takes the real status, so one type covers every 5xx; for example 502 gives "Server
        /// error: 502".
        /// </summary>
        public ApiException(int statusCode, string body)
            : base($"Server error: {statusCode}", statusCode, body)
        {
        }

        public ApiException(int statusCode, string body, string code, bool retryable, string requestId)
            : base($"Server error: {statusCode}", statusCode, body, code, retryable, requestId)
        {
        }
    }

    /// <summary>
    /// A scrape-level failure that was stamped into an HTTP 200 body (the code is
    /// listed in <see cref="ErrorCodes.IsResultCode"/>): <c>target_http_error</c>,
    /// <c>navigation_failed</c>, <c>blocked</c>, <c>captcha_required</c>, or
    /// <c>empty_content</c>. Always carries the canonical <see cref="DraroViaException.Code"/>.
    /// </summary>
    public class ScrapeException : DraroViaException
    {
        /// <summary>The target's upstream HTTP status.</summary>
        public int? TargetStatus { get; }

        /// <summary>
        /// Body is always empty because the failure arrives as fields of a 200 scrape response, not
        /// as an error body.
        /// </summary>
        public ScrapeException(string message, string code, bool retryable, string requestId,
            int? targetStatus)
            // StatusCode 200 — these are body-carried by definition.
            : base(message, 200, string.Empty, code, retryable, requestId)
        {
            // Null when the failure has no upstream status, for example a navigation failure with
            // no response.
            TargetStatus = targetStatus;
        }
    }
}
