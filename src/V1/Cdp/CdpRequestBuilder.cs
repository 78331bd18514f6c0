using DraroVia.V1.Cdp.Frame;
using DraroVia.V1.Cdp.Url;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace DraroVia.V1.Cdp {
    /// <summary>
    /// Builds and executes requests for operations under \v1\cdp
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CdpRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The frame property
        /// </summary>
        public global::DraroVia.V1.Cdp.Frame.FrameRequestBuilder Frame
        {
            // Navigation only: the cdp builder has no operations itself, and the frame builder
            // reuses the same path parameters.
            get => new global::DraroVia.V1.Cdp.Frame.FrameRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The url property
        /// </summary>
        public global::DraroVia.V1.Cdp.Url.UrlRequestBuilder Url
        {
            // The url child likewise shares this builder's PathParameters, so baseurl must already
            // be set for its requests.
            get => new global::DraroVia.V1.Cdp.Url.UrlRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Cdp.CdpRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CdpRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/cdp", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Cdp.CdpRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CdpRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/cdp", rawUrl)
        {
        }
    }
}
