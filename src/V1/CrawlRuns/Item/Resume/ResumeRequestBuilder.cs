using DraroVia.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace DraroVia.V1.CrawlRuns.Item.Resume {
    /// <summary>
    /// Builds and executes requests for operations under \v1\crawl-runs\{run_id}\resume
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ResumeRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.CrawlRuns.Item.Resume.ResumeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ResumeRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/crawl-runs/{run_id}/resume", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.CrawlRuns.Item.Resume.ResumeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ResumeRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/crawl-runs/{run_id}/resume", rawUrl)
        {
        }
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 422 status code</exception>
        public async Task<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode?> PostAsync(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The request has no body; the run is identified only by run_id in the path.
            var requestInfo = ToPostRequestInformation(requestConfiguration);
            // Only 422 is decoded into ProblemDetails; any other error status reaches the caller
            // as the adapter's generic API exception.
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
            {
                { "422", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            // The reply is untyped JSON; callers read the run state from the node themselves.
            return await RequestAdapter.SendAsync<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(requestInfo, UntypedNode.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToPostRequestInformation(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            // POST with no content, so no Content-Type header is set.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Applying configuration first lets a caller's own Accept value win over the default.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.V1.CrawlRuns.Item.Resume.ResumeRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::DraroVia.V1.CrawlRuns.Item.Resume.ResumeRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL replaces the template, so run_id from the parent builder is not applied.
            return new global::DraroVia.V1.CrawlRuns.Item.Resume.ResumeRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.<br/>
        /// This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ResumeRequestBuilderPostRequestConfiguration : RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
