using DraroVia.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace DraroVia.V1.Crawl.Deep.Item {
    /// <summary>
    /// Builds and executes requests for operations under \v1\crawl\deep\{run_id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithRun_ItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Crawl.Deep.Item.WithRun_ItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithRun_ItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/crawl/deep/{run_id}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Crawl.Deep.Item.WithRun_ItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithRun_ItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/crawl/deep/{run_id}", rawUrl)
        {
        }
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 422 status code</exception>
        public async Task<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode?> GetAsync(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // This GET takes no query options; it reads the deep crawl run named by run_id.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // Only 422 is decoded into ProblemDetails, so a run that is not found surfaces as a
            // generic API error.
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
            {
                { "422", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            // The result is untyped JSON, so the caller checks the run status fields in the node.
            return await RequestAdapter.SendAsync<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(requestInfo, UntypedNode.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            // run_id must be present in PathParameters, which the deep builder's indexer puts
            // there.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // Configuring first means a caller-set Accept header is not replaced.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.V1.Crawl.Deep.Item.WithRun_ItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::DraroVia.V1.Crawl.Deep.Item.WithRun_ItemRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL is used unchanged, and run_id from this builder is not substituted.
            return new global::DraroVia.V1.Crawl.Deep.Item.WithRun_ItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.<br/>
        /// This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WithRun_ItemRequestBuilderGetRequestConfiguration : RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
