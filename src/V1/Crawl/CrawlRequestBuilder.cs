using DraroVia.V1.Crawl.Deep;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace DraroVia.V1.Crawl {
    /// <summary>
    /// Builds and executes requests for operations under \v1\crawl
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CrawlRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The deep property
        /// </summary>
        public global::DraroVia.V1.Crawl.Deep.DeepRequestBuilder Deep
        {
            // Navigation only: this builder has no operations of its own, and deep crawl requests
            // start from the returned builder with the same path parameters.
            get => new global::DraroVia.V1.Crawl.Deep.DeepRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Crawl.CrawlRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CrawlRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/crawl", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Crawl.CrawlRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CrawlRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/crawl", rawUrl)
        {
        }
    }
}
