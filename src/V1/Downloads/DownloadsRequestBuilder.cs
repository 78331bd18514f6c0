using DraroVia.Models;
using DraroVia.V1.Downloads.Item;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;

namespace DraroVia.V1.Downloads
{
    /// <summary>
    /// Builds and executes requests for operations under \downloads
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class DownloadsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the DraroVia.V1.downloads.item collection
        /// </summary>
        /// <param name="position">Unique identifier representing a specific download</param>
        /// <returns>A <see cref="global::DraroVia.V1.Downloads.Item.WithDownload_ItemRequestBuilder"/></returns>
        public global::DraroVia.V1.Downloads.Item.WithDownload_ItemRequestBuilder this[string position]
        {
            get
            {
#pragma warning disable CS0618
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                urlTplParams.Add("download_id", position);
                return new global::DraroVia.V1.Downloads.Item.WithDownload_ItemRequestBuilder(urlTplParams, RequestAdapter);
            }
#pragma warning restore CS0618
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Downloads.DownloadsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DownloadsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/downloads", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Downloads.DownloadsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public DownloadsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/downloads", rawUrl)
        {
        }
        /// <summary>
        /// List downloads the authenticated account can read. Cursor-paginated. Use either the `url` (preferred) URL filter or the structured `url_match` / `url_pattern` / `url_normalized` filters, but not both.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode"/></returns>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 422 status code</exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async global::System.Threading.Tasks.Task<UntypedNode?> GetAsync(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async System.Threading.Tasks.Task<UntypedNode> GetAsync(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                { "422", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            return await this.RequestAdapter.SendAsync<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(requestInfo, global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// List downloads the authenticated account can read. Cursor-paginated. Use either the `url` (preferred) URL filter or the structured `url_match` / `url_pattern` / `url_normalized` filters, but not both.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToGetRequestInformation(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToGetRequestInformation(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default)
        {
#endif
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::DraroVia.V1.Downloads.DownloadsRequestBuilder"/></returns>
        public global::DraroVia.V1.Downloads.DownloadsRequestBuilder WithUrl(string rawUrl)
        {
            return new global::DraroVia.V1.Downloads.DownloadsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// List downloads the authenticated account can read. Cursor-paginated. Use either the `url` (preferred) URL filter or the structured `url_match` / `url_pattern` / `url_normalized` filters, but not both.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class DownloadsRequestBuilderGetRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
