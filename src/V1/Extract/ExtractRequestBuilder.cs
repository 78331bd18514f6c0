using DraroVia.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using System;
using System.Collections.Generic;
using System.Threading;

#pragma warning disable CS0618
namespace DraroVia.V1.Extract
{
    /// <summary>
    /// Builds and executes requests for operations under \extract
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ExtractRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Extract.ExtractRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ExtractRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/extract", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Extract.ExtractRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ExtractRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/extract", rawUrl)
        {
        }
        /// <summary>
        /// Submit content for extraction. Provide a single URL or raw HTML — the request is processed synchronously and the extracted content is returned inline.
        /// <br/>
        /// <br/>Exactly one of `url` or `html` must be provided. The response shape (`data` vs `dataset` vs `assets`) depends on how many of `dataset`, `structured_data`, and `download_assets` are requested. See the individual parameter descriptions.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::DraroVia.V1.Extract.ExtractPostResponse"/></returns>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 400 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 401 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 402 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 422 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 429 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 500 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 503 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 504 status code</exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async global::System.Threading.Tasks.Task<global::DraroVia.V1.Extract.ExtractPostResponse?> PostAsExtractPostResponseAsync(global::DraroVia.Models.ExtractRequest body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async System.Threading.Tasks.Task<global::DraroVia.V1.Extract.ExtractPostResponse> PostAsExtractPostResponseAsync(global::DraroVia.Models.ExtractRequest body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            if(body == null) throw new global::System.ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                { "400", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "401", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "402", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "422", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "429", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "500", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "503", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "504", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            return await this.RequestAdapter.SendAsync<global::DraroVia.V1.Extract.ExtractPostResponse>(requestInfo, global::DraroVia.V1.Extract.ExtractPostResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Submit content for extraction. Provide a single URL or raw HTML — the request is processed synchronously and the extracted content is returned inline.
        /// <br/>
        /// <br/>Exactly one of `url` or `html` must be provided. The response shape (`data` vs `dataset` vs `assets`) depends on how many of `dataset`, `structured_data`, and `download_assets` are requested. See the individual parameter descriptions.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::DraroVia.V1.Extract.ExtractResponse"/></returns>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 400 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 401 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 402 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 422 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 429 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 500 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 503 status code</exception>
        /// <exception cref="global::DraroVia.Models.ProblemDetails">When receiving a 504 status code</exception>
        [Obsolete("This method is obsolete. Use PostAsExtractPostResponseAsync instead.")]
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async global::System.Threading.Tasks.Task<global::DraroVia.V1.Extract.ExtractResponse?> PostAsync(global::DraroVia.Models.ExtractRequest body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async System.Threading.Tasks.Task<global::DraroVia.V1.Extract.ExtractResponse> PostAsync(global::DraroVia.Models.ExtractRequest body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            if(body == null) throw new global::System.ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                { "400", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "401", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "402", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "422", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "429", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "500", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "503", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "504", global::DraroVia.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            return await this.RequestAdapter.SendAsync<global::DraroVia.V1.Extract.ExtractResponse>(requestInfo, global::DraroVia.V1.Extract.ExtractResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Submit content for extraction. Provide a single URL or raw HTML — the request is processed synchronously and the extracted content is returned inline.
        /// <br/>
        /// <br/>Exactly one of `url` or `html` must be provided. The response shape (`data` vs `dataset` vs `assets`) depends on how many of `dataset`, `structured_data`, and `download_assets` are requested. See the individual parameter descriptions.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToPostRequestInformation(global::DraroVia.Models.ExtractRequest body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToPostRequestInformation(global::DraroVia.Models.ExtractRequest body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration = default)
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
        /// <returns>A <see cref="global::DraroVia.V1.Extract.ExtractRequestBuilder"/></returns>
        public global::DraroVia.V1.Extract.ExtractRequestBuilder WithUrl(string rawUrl)
        {
            return new global::DraroVia.V1.Extract.ExtractRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Submit content for extraction. Provide a single URL or raw HTML — the request is processed synchronously and the extracted content is returned inline.
        /// <br/>
        /// <br/>Exactly one of `url` or `html` must be provided. The response shape (`data` vs `dataset` vs `assets`) depends on how many of `dataset`, `structured_data`, and `download_assets` are requested. See the individual parameter descriptions.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class ExtractRequestBuilderPostRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
