using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace DraroVia.Models {
    /// <summary>
    /// Request body for a deep crawl. Every property is nullable, and the defaults set in the
    /// constructor are what get sent unless a caller overwrites them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DeepCrawlBody : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>URL-pattern filter chain.</summary>
        public List<FilterSpec>? Filters { get; set; }
        /// <summary>Parse sitemap.xml to discover additional URLs.</summary>
        public bool? IncludeSitemaps { get; set; }
        /// <summary>Maximum crawl depth from seed URLs.</summary>
        public int? MaxDepth { get; set; }
        /// <summary>Hard ceiling on total URLs discovered.</summary>
        public int? MaxUrls { get; set; }
        /// <summary>Honour robots.txt disallow rules.</summary>
        public bool? RespectRobots { get; set; }
        /// <summary>Force browser-only or http-only execution. auto (default) picks per URL.</summary>
        public DeepCrawlBody_routing_mode? RoutingMode { get; set; }
        /// <summary>
        /// Ranking spec for discovered URLs. It is left null by default, and a null value is passed
        /// to the writer rather than being skipped here.
        /// </summary>
        public ScorerSpec? Scorer { get; set; }
        /// <summary>Starting URLs. Each gets depth 0.</summary>
        public List<string>? SeedUrls { get; set; }
        /// <summary>Traversal strategy.</summary>
        public string? Strategy { get; set; }
        /// <summary>Set true to consume results as NDJSON as they become available. Default false matches the pre-wire behaviour (buffered BatchResult).</summary>
        public bool? Stream { get; set; }
        /// <summary>
        /// Wrapper for a timeout_s value that is either an integer or an object. Null means no
        /// wrapper was set.
        /// </summary>
        public DeepCrawlBody_timeout_s? TimeoutS { get; set; }
        /// <summary>
        /// Wrapper for a wait_until value that is either a string or an object. Null means no
        /// wrapper was set.
        /// </summary>
        public DeepCrawlBody_wait_until? WaitUntil { get; set; }
        /// <summary>
        /// Wrapper for a webhook_url value that is either a string or an object. Null means no
        /// wrapper was set.
        /// </summary>
        public DeepCrawlBody_webhook_url? WebhookUrl { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.DeepCrawlBody"/> and sets the default values.
        /// </summary>
        public DeepCrawlBody()
        {
            // AdditionalData must never be null, because Serialize passes it straight to
            // WriteAdditionalData.
            AdditionalData = new Dictionary<string, object>();
            // These defaults are written out on every Serialize call. A fresh instance therefore
            // sends depth 3, 1000 URLs, robots respected, auto routing, "bfs" and buffered output
            // unless a caller overrides them.
            IncludeSitemaps = false;
            MaxDepth = 3;
            MaxUrls = 1000;
            RespectRobots = true;
            RoutingMode = global::DraroVia.Models.DeepCrawlBody_routing_mode.Auto;
            Strategy = "bfs";
            Stream = false;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.DeepCrawlBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.DeepCrawlBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.DeepCrawlBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the snake_case wire names and must match the names used in Serialize, or a
            // value will not round-trip. Any key not listed here ends up in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "filters", n => { Filters = n.GetCollectionOfObjectValues<global::DraroVia.Models.FilterSpec>(global::DraroVia.Models.FilterSpec.CreateFromDiscriminatorValue)?.AsList(); } },
                { "include_sitemaps", n => { IncludeSitemaps = n.GetBoolValue(); } },
                { "max_depth", n => { MaxDepth = n.GetIntValue(); } },
                { "max_urls", n => { MaxUrls = n.GetIntValue(); } },
                { "respect_robots", n => { RespectRobots = n.GetBoolValue(); } },
                { "routing_mode", n => { RoutingMode = n.GetEnumValue<global::DraroVia.Models.DeepCrawlBody_routing_mode>(); } },
                { "scorer", n => { Scorer = n.GetObjectValue<global::DraroVia.Models.ScorerSpec>(global::DraroVia.Models.ScorerSpec.CreateFromDiscriminatorValue); } },
                { "seed_urls", n => { SeedUrls = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "strategy", n => { Strategy = n.GetStringValue(); } },
                { "stream", n => { Stream = n.GetBoolValue(); } },
                { "timeout_s", n => { TimeoutS = n.GetObjectValue<global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_timeout_s>(global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_timeout_s.CreateFromDiscriminatorValue); } },
                { "wait_until", n => { WaitUntil = n.GetObjectValue<global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_wait_until>(global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_wait_until.CreateFromDiscriminatorValue); } },
                { "webhook_url", n => { WebhookUrl = n.GetObjectValue<global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_webhook_url>(global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_webhook_url.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Fields are written in a fixed order, and AdditionalData is written last, after the
            // known fields.
            writer.WriteCollectionOfObjectValues<global::DraroVia.Models.FilterSpec>("filters", Filters);
            writer.WriteBoolValue("include_sitemaps", IncludeSitemaps);
            writer.WriteIntValue("max_depth", MaxDepth);
            writer.WriteIntValue("max_urls", MaxUrls);
            writer.WriteBoolValue("respect_robots", RespectRobots);
            writer.WriteEnumValue<global::DraroVia.Models.DeepCrawlBody_routing_mode>("routing_mode", RoutingMode);
            writer.WriteObjectValue<global::DraroVia.Models.ScorerSpec>("scorer", Scorer);
            writer.WriteCollectionOfPrimitiveValues<string>("seed_urls", SeedUrls);
            writer.WriteStringValue("strategy", Strategy);
            writer.WriteBoolValue("stream", Stream);
            writer.WriteObjectValue<global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_timeout_s>("timeout_s", TimeoutS);
            writer.WriteObjectValue<global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_wait_until>("wait_until", WaitUntil);
            writer.WriteObjectValue<global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_webhook_url>("webhook_url", WebhookUrl);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed wrapper that holds either an integer or the Member1 object. Serialize writes
        /// the integer when one is set, so the integer takes priority.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class DeepCrawlBody_timeout_s : IComposedTypeWrapper, IParsable
        {
            public global::DraroVia.Models.DeepCrawlBody_timeout_sMember1? DeepCrawlBodyTimeoutSMember1 { get; set; }
            public int? Integer { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_timeout_s"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_timeout_s CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_timeout_s();
                // An integer is tried first. Any other value, including a JSON object, produces an
                // empty Member1 whose fields are filled in later through GetFieldDeserializers.
                if (parseNode.GetIntValue() is int integerValue) {
                    result.Integer = integerValue;
                } else {
                    result.DeepCrawlBodyTimeoutSMember1 = new global::DraroVia.Models.DeepCrawlBody_timeout_sMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // The Member1 deserializers are exposed only when Member1 was chosen. When the
                // value was an integer, an empty map is returned so that no fields get parsed.
                return DeepCrawlBodyTimeoutSMember1 != null ? ParseNodeHelper.MergeDeserializersForIntersectionWrapper(DeepCrawlBodyTimeoutSMember1) : new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // Integer takes precedence. If both Integer and Member1 are set, only Integer is
                // written.
                if(Integer != null)
                {
                    // A null key writes the bare value in place of the property that encloses it.
                    writer.WriteIntValue(null, Integer);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.DeepCrawlBody_timeout_sMember1>(null, DeepCrawlBodyTimeoutSMember1);
                }
            }
        }
        /// <summary>
        /// Composed wrapper that holds either a string or the Member1 object. The string takes
        /// priority when both are set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class DeepCrawlBody_wait_until : IComposedTypeWrapper, IParsable
        {
            public global::DraroVia.Models.DeepCrawlBody_wait_untilMember1? DeepCrawlBodyWaitUntilMember1 { get; set; }
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_wait_until"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_wait_until CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_wait_until();
                // Any node that does not read as a string falls through to an empty Member1, which
                // is populated afterwards.
                if (parseNode.GetStringValue() is string stringValue) {
                    result.String = stringValue;
                } else {
                    result.DeepCrawlBodyWaitUntilMember1 = new global::DraroVia.Models.DeepCrawlBody_wait_untilMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // When the value was a plain string, an empty map is returned so that no object
                // fields get parsed.
                return DeepCrawlBodyWaitUntilMember1 != null ? ParseNodeHelper.MergeDeserializersForIntersectionWrapper(DeepCrawlBodyWaitUntilMember1) : new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // If String and Member1 are both set, only String is written.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.DeepCrawlBody_wait_untilMember1>(null, DeepCrawlBodyWaitUntilMember1);
                }
            }
        }
        /// <summary>
        /// Composed wrapper that holds either a string or the Member1 object. It follows the same
        /// precedence rules as wait_until.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class DeepCrawlBody_webhook_url : IComposedTypeWrapper, IParsable
        {
            public global::DraroVia.Models.DeepCrawlBody_webhook_urlMember1? DeepCrawlBodyWebhookUrlMember1 { get; set; }
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_webhook_url"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_webhook_url CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.DeepCrawlBody.DeepCrawlBody_webhook_url();
                // Any node that does not read as a string falls through to an empty Member1, which
                // is populated afterwards.
                if (parseNode.GetStringValue() is string stringValue) {
                    result.String = stringValue;
                } else {
                    result.DeepCrawlBodyWebhookUrlMember1 = new global::DraroVia.Models.DeepCrawlBody_webhook_urlMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                return DeepCrawlBodyWebhookUrlMember1 != null ? ParseNodeHelper.MergeDeserializersForIntersectionWrapper(DeepCrawlBodyWebhookUrlMember1) : new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // If String and Member1 are both set, only String is written.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.DeepCrawlBody_webhook_urlMember1>(null, DeepCrawlBodyWebhookUrlMember1);
                }
            }
        }
    }
}
