using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace DraroVia.V1.Kv {
    /// <summary>
    /// Builds and executes requests for operations under \v1\kv
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class KvRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the DraroVia.V1.Kv.item collection
        /// </summary>
        /// <param name="position">The key.</param>
        /// <returns>A <see cref="global::DraroVia.V1.Kv.Item.WithKeyItemRequestBuilder"/></returns>
        public global::DraroVia.V1.Kv.Item.WithKeyItemRequestBuilder this[string position]
        {
            get
            {
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                urlTplParams.Add("key", position);
                return new global::DraroVia.V1.Kv.Item.WithKeyItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Kv.KvRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public KvRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1/kv", pathParameters)
        {
        }
    }
}
