using DraroVia.V1.CrawlRuns.Item.Cancel;
using DraroVia.V1.CrawlRuns.Item.Resume;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace DraroVia.V1.CrawlRuns.Item {
    /// <summary>
    /// Builds and executes requests for operations under \v1\crawl-runs\{run_id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithRun_ItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The cancel property</summary>
        public global::DraroVia.V1.CrawlRuns.Item.Cancel.CancelRequestBuilder Cancel
        {
            // Each access builds a new builder over this builder's own PathParameters, so the
            // cancel request inherits run_id and baseurl without copying them again.
            get => new global::DraroVia.V1.CrawlRuns.Item.Cancel.CancelRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The resume property</summary>
        public global::DraroVia.V1.CrawlRuns.Item.Resume.ResumeRequestBuilder Resume
        {
            // The resume builder shares the same PathParameters, so run_id must already be set
            // here or the resume URL cannot be expanded.
            get => new global::DraroVia.V1.CrawlRuns.Item.Resume.ResumeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.CrawlRuns.Item.WithRun_ItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithRun_ItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/crawl-runs/{run_id}{?timeout_s*,wait*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.CrawlRuns.Item.WithRun_ItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithRun_ItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/crawl-runs/{run_id}{?timeout_s*,wait*}", rawUrl)
        {
        }
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 400 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 401 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 402 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 404 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 422 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 429 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 500 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 503 status code</exception>
        public async Task<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode?> GetAsync(Action<RequestConfiguration<global::DraroVia.V1.CrawlRuns.Item.WithRun_ItemRequestBuilder.WithRun_ItemRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Query parameters such as wait and timeout_s are applied by the configuration
            // callback; with no callback they stay null and are left out of the URL.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // Every listed status from 400 through 503 is decoded into ProblemDetails and thrown;
            // a status missing from this map is raised by the adapter as a generic API error
            // instead.
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
            {
                { "400", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "401", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "402", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "404", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "422", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "429", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "500", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "503", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            // The body is returned as an UntypedNode, so callers walk the JSON themselves; a
            // response with no body gives null.
            return await RequestAdapter.SendAsync<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(requestInfo, UntypedNode.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::DraroVia.V1.CrawlRuns.Item.WithRun_ItemRequestBuilder.WithRun_ItemRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
            // The template adds timeout_s and wait as optional exploded query parameters, and each
            // one is written only when set.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // Configuration runs before the Accept header is added, so a caller-supplied Accept
            // stays in place because TryAdd does not overwrite it.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.V1.CrawlRuns.Item.WithRun_ItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::DraroVia.V1.CrawlRuns.Item.WithRun_ItemRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL is used as it stands, so run_id and any query values from this builder
            // are dropped.
            return new global::DraroVia.V1.CrawlRuns.Item.WithRun_ItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.<br/>
        /// This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WithRun_ItemRequestBuilderGetRequestConfiguration : RequestConfiguration<global::DraroVia.V1.CrawlRuns.Item.WithRun_ItemRequestBuilder.WithRun_ItemRequestBuilderGetQueryParameters>
        {
        }
        /// <summary>
        /// Null properties are left out of the query string, so leaving both unset sends a plain
        /// GET for the run.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WithRun_ItemRequestBuilderGetQueryParameters 
        {
            /// <summary>
            /// Only meaningful together with wait; it is sent as an integer number of seconds and
            /// is not range-checked here.
            /// </summary>
            [QueryParameter("timeout_s")]
            public int? TimeoutS { get; set; }
            /// <summary>
            /// When true the service may keep the request open until the run finishes, so the
            /// caller's cancellation token and HTTP timeout must allow for that wait.
            /// </summary>
            [QueryParameter("wait")]
            public bool? Wait { get; set; }
        }
    }
}
