using DraroVia.Models;
using DraroVia.V1.Datasets.Item;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DraroVia.V1.Datasets
{
    /// <summary>
    /// Builds and executes requests for operations under \datasets
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class DatasetsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the DraroVia.V1.datasets.item collection
        /// </summary>
        /// <param name="position">The unique name for the dataset (including the final version) separated by a `/` (e.g., `drarovia/dirt-bikes/v2`).</param>
        /// <returns>A <see cref="global::DraroVia.V1.Datasets.Item.WithNameItemRequestBuilder"/></returns>
        public global::DraroVia.V1.Datasets.Item.WithNameItemRequestBuilder this[string position]
        {
            get
            {
#pragma warning disable CS0618
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                urlTplParams.Add("name", position);
                return new global::DraroVia.V1.Datasets.Item.WithNameItemRequestBuilder(urlTplParams, RequestAdapter);
            }
#pragma warning restore CS0618
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Datasets.DatasetsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DatasetsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/datasets{?created_at_from*,created_at_to*,cursor*,limit*,tags*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Datasets.DatasetsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public DatasetsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/datasets{?created_at_from*,created_at_to*,cursor*,limit*,tags*}", rawUrl)
        {
        }
        /// <summary>
        /// List datasets owned by the authenticated account. Cursor-paginated.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode"/></returns>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 422 status code</exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async global::System.Threading.Tasks.Task<UntypedNode?> GetAsync(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<DatasetsRequestBuilder.DatasetsRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async System.Threading.Tasks.Task<UntypedNode> GetAsync(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<DatasetsRequestBuilder.DatasetsRequestBuilderGetQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                { "422", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            return await this.RequestAdapter.SendAsync<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(requestInfo, global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Create an empty dataset on the authenticated account. The dataset starts with no schemas, transformers, or extraction configs — these are added later via the schemas, transformers, and configs collections on this resource.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode"/></returns>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 422 status code</exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async global::System.Threading.Tasks.Task<UntypedNode?> PostAsync(global::DraroVia.V1.Datasets.DatasetsPostRequestBody body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async System.Threading.Tasks.Task<UntypedNode> PostAsync(global::DraroVia.V1.Datasets.DatasetsPostRequestBody body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            if(body == null) throw new global::System.ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                { "422", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            return await this.RequestAdapter.SendAsync<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(requestInfo, global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// List datasets owned by the authenticated account. Cursor-paginated.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToGetRequestInformation(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<DatasetsRequestBuilder.DatasetsRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToGetRequestInformation(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<DatasetsRequestBuilder.DatasetsRequestBuilderGetQueryParameters>> requestConfiguration = default)
        {
#endif
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Create an empty dataset on the authenticated account. The dataset starts with no schemas, transformers, or extraction configs — these are added later via the schemas, transformers, and configs collections on this resource.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToPostRequestInformation(global::DraroVia.V1.Datasets.DatasetsPostRequestBody body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToPostRequestInformation(global::DraroVia.V1.Datasets.DatasetsPostRequestBody body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default)
        {
#endif
            if(body == null) throw new global::System.ArgumentNullException(nameof(body));
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::DraroVia.V1.Datasets.DatasetsRequestBuilder"/></returns>
        public global::DraroVia.V1.Datasets.DatasetsRequestBuilder WithUrl(string rawUrl)
        {
            return new global::DraroVia.V1.Datasets.DatasetsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// List datasets owned by the authenticated account. Cursor-paginated.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class DatasetsRequestBuilderGetQueryParameters
        {
            /// <summary>
            /// Only return datasets created on or after this ISO 8601 timestamp.
            /// </summary>
            [QueryParameter("created_at_from")]
            public string? CreatedAtFrom { get; set; }
            /// <summary>
            /// Only return datasets created on or before this ISO 8601 timestamp.
            /// </summary>
            [QueryParameter("created_at_to")]
            public string? CreatedAtTo { get; set; }
            /// <summary>
            /// Pagination cursor token returned by the 'cursor' response field on the previous page. Omit on the first call; pass each successive token until has_more is false.
            /// </summary>
            [QueryParameter("cursor")]
            public string? Cursor { get; set; }
            /// <summary>
            /// Maximum number of datasets to return per page.
            /// </summary>
            [QueryParameter("limit")]
            public int? Limit { get; set; }
            /// <summary>
            /// Only return datasets with all of these tags.
            /// </summary>
            [QueryParameter("tags")]
            public string? Tags { get; set; }
        }
        /// <summary>
        /// List datasets owned by the authenticated account. Cursor-paginated.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class DatasetsRequestBuilderGetRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<DatasetsRequestBuilder.DatasetsRequestBuilderGetQueryParameters>
        {
        }
        /// <summary>
        /// Create an empty dataset on the authenticated account. The dataset starts with no schemas, transformers, or extraction configs — these are added later via the schemas, transformers, and configs collections on this resource.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class DatasetsRequestBuilderPostRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
