using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace DraroVia.V1 {
    /// <summary>
    /// Builds and executes requests for operations under \v1
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class V1RequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The agent property
        /// </summary>
        public global::DraroVia.V1.Agent.AgentRequestBuilder Agent
        {
            get => new global::DraroVia.V1.Agent.AgentRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The cdp property
        /// </summary>
        public global::DraroVia.V1.Cdp.CdpRequestBuilder Cdp
        {
            get => new global::DraroVia.V1.Cdp.CdpRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The content property
        /// </summary>
        public global::DraroVia.V1.Content.ContentRequestBuilder Content
        {
            get => new global::DraroVia.V1.Content.ContentRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The crawl property
        /// </summary>
        public global::DraroVia.V1.Crawl.CrawlRequestBuilder Crawl
        {
            get => new global::DraroVia.V1.Crawl.CrawlRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The crawlRuns property
        /// </summary>
        public global::DraroVia.V1.CrawlRuns.CrawlRunsRequestBuilder CrawlRuns
        {
            get => new global::DraroVia.V1.CrawlRuns.CrawlRunsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The datasets property
        /// </summary>
        public global::DraroVia.V1.Datasets.DatasetsRequestBuilder Datasets
        {
            get => new global::DraroVia.V1.Datasets.DatasetsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The downloads property
        /// </summary>
        public global::DraroVia.V1.Downloads.DownloadsRequestBuilder Downloads
        {
            get => new global::DraroVia.V1.Downloads.DownloadsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The extract property
        /// </summary>
        public global::DraroVia.V1.Extract.ExtractRequestBuilder Extract
        {
            get => new global::DraroVia.V1.Extract.ExtractRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The kv property
        /// </summary>
        public global::DraroVia.V1.Kv.KvRequestBuilder Kv
        {
            get => new global::DraroVia.V1.Kv.KvRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The map property
        /// </summary>
        public global::DraroVia.V1.Map.MapRequestBuilder Map
        {
            get => new global::DraroVia.V1.Map.MapRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The profiles property
        /// </summary>
        public global::DraroVia.V1.Profiles.ProfilesRequestBuilder Profiles
        {
            get => new global::DraroVia.V1.Profiles.ProfilesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The recordings property
        /// </summary>
        public global::DraroVia.V1.Recordings.RecordingsRequestBuilder Recordings
        {
            get => new global::DraroVia.V1.Recordings.RecordingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The schedules property
        /// </summary>
        public global::DraroVia.V1.Schedules.SchedulesRequestBuilder Schedules
        {
            get => new global::DraroVia.V1.Schedules.SchedulesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The scrape property
        /// </summary>
        public global::DraroVia.V1.Scrape.ScrapeRequestBuilder Scrape
        {
            get => new global::DraroVia.V1.Scrape.ScrapeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The search property
        /// </summary>
        public global::DraroVia.V1.Search.SearchRequestBuilder Search
        {
            get => new global::DraroVia.V1.Search.SearchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The sessions property
        /// </summary>
        public global::DraroVia.V1.Sessions.SessionsRequestBuilder Sessions
        {
            get => new global::DraroVia.V1.Sessions.SessionsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The webhooks property
        /// </summary>
        public global::DraroVia.V1.Webhooks.WebhooksRequestBuilder Webhooks
        {
            get => new global::DraroVia.V1.Webhooks.WebhooksRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.V1RequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public V1RequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/v1", pathParameters)
        {
        }
    }
}
