using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace DraroVia.V1.Sessions.Item {
    /// <summary>
    /// Builds and executes requests for operations under \v1\sessions\{session_id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithSession_ItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The extend property
        /// </summary>
        public global::DraroVia.V1.Sessions.Item.Extend.ExtendRequestBuilder Extend
        {
            get => new global::DraroVia.V1.Sessions.Item.Extend.ExtendRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The release property
        /// </summary>
        public global::DraroVia.V1.Sessions.Item.Release.ReleaseRequestBuilder Release
        {
            get => new global::DraroVia.V1.Sessions.Item.Release.ReleaseRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Sessions.Item.WithSession_ItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithSession_ItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/sessions/{session_id}", pathParameters)
        {
        }
    }
}
