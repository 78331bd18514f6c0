#pragma warning disable CS0618
using DraroVia.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
namespace DraroVia.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ScrapeRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Batch identity mode: persist keeps identifies stable across the batch, rotate gets fresh identity per target, round_robin cycles the pool. Defaults to persist.</summary>
        public ScrapeRequest_batch_identity_mode? BatchIdentityMode { get; set; }
        /// <summary>Composed type wrapper for classes List<ScrapeRequestBehaviorActionsMember1>, ScrapeRequestBehaviorActionsMember2</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_behavior_actions? BehaviorActions { get; set; }
        /// <summary>Chunk size for streaming markdown output</summary>
        public int? ChunkTokens { get; set; }
        /// <summary>Scraping engine. auto lets DraroVia pick per-target, http forces the static fetcher, playwright forces the JS browser path, camoufox forces the Firefox stealth browser, nodriver forces the Chrome CDP stealth browser.</summary>
        public ScrapeRequest_engine? Engine { get; set; }
        /// <summary>Output format for the returned content</summary>
        public ScrapeRequest_format? Format { get; set; }
        /// <summary>Capture the full page, not just the viewport</summary>
        public bool? FullPage { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestIdentityMember1, string. Pin the ghost's identity. Shorthand string form ('macos-chrome-desktop'), or object form with optional country. Mutually exclusive with profile.</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity? Identity { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestIdentityCountryMember1, string. Country pin for the identity. Two-letter code forces the country, 'auto' resolves the target's country, omitted for no pin (pool selection applies).</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity_country? IdentityCountry { get; set; }
        /// <summary>Internal routing expression for the identity pin. Mutually exclusive with identity and identity_country; intended for lab and operator use only.</summary>
        public Microsoft.Kiota.Abstractions.Serialization.UntypedNode? IdentitySpec { get; set; }
        /// <summary>Include source citations in the result</summary>
        public bool? IncludeCitations { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestLanguageMember1, string. Per-ghost session language. Persists across crawls for hunt-posture gateways (e.g. LinkedIn) where the locale must match the public posture to evade the authed-profile gate. Auto-detects posture when omitted (on listed hosts only).</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_language? Language { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestProfileMember1, string. Synthetic-persona profile, or an object with optional persona_template. Mutually exclusive with identity / identity_pool.</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_profile? Profile { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestProxyMember1, string. Pin the proxy to one deployment-defined compatibility mode: 'iproyal_hop' (rotating residential hop, portable cross-region), 'netnut_wg' (single-IP datacenter, destination SNI flows verbatim, requires each wg_endpoints mapping to be multi-SAN), 'path_match' (caller's tunnel silently restored — diagnostic only, proxied access refused).</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_proxy? Proxy { get; set; }
        /// <summary>Where the engine is allowed to run. auto = browser when needed, else HTTP. http_only refuses to fall back to a browser. browser_only skips the cheap fetch.</summary>
        public ScrapeRequest_routing_mode? RoutingMode { get; set; }
        /// <summary>Capture a PNG screenshot and return it in archive.screenshot_png_b64</summary>
        public bool? Screenshot { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestScreenshotSelectorMember1, string. CSS selector; the PNG is the visible region of the first match. If the element spans multiple viewports, set full_page instead, implies a browser render. If omitted when screenshot=true the capture is viewport-size.</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_screenshot_selector? ScreenshotSelector { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestSessionMember1, string. Session continuity tag. Omit for a stateless one-shot crawl. When set, browser storage_state and visitor state can periodically persist under the matching bot session.</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_session? Session { get; set; }
        /// <summary>Server-Sent-Events progress stream (piece 4). False returns single JSON. True emits tier ticks plus final result.</summary>
        public bool? Stream { get; set; }
        /// <summary>Composed type wrapper for classes int, ScrapeRequestTimeoutMsMember1. Total wall-clock budget the cascade may spend (tier walk plus browser render). 0 disables; omitted uses the deployment default.</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_timeout_ms? TimeoutMs { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestUrlMember1, string. The target URL to scrape or crawl. Omit (or send empty) to discover crawl capabilities instead of scraping.</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_url? Url { get; set; }
        /// <summary>Composed type wrapper for classes ScrapeRequestUrlsMember1, string. Batch of targets (bot's "targets" key also accepted). Mutually exclusive with a single url; one returned per target, failures localised.</summary>
        public global::DraroVia.Models.ScrapeRequest.ScrapeRequest_urls? Urls { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="ScrapeRequest"/> and sets the default values.
        /// </summary>
        public ScrapeRequest()
        {
            AdditionalData = new Dictionary<string, object>();
            BatchIdentityMode = ScrapeRequest_batch_identity_mode.Persist;
            ChunkTokens = 8192;
            Engine = ScrapeRequest_engine.Auto;
            Format = ScrapeRequest_format.Html;
            FullPage = false;
            IncludeCitations = true;
            RoutingMode = ScrapeRequest_routing_mode.Auto;
            Screenshot = false;
            Stream = false;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ScrapeRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ScrapeRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new ScrapeRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"batch_identity_mode", n => { BatchIdentityMode = n.GetEnumValue<ScrapeRequest_batch_identity_mode>(); } },
                {"behavior_actions", n => { BehaviorActions = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_behavior_actions>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_behavior_actions.CreateFromDiscriminatorValue); } },
                {"chunk_tokens", n => { ChunkTokens = n.GetIntValue(); } },
                {"engine", n => { Engine = n.GetEnumValue<ScrapeRequest_engine>(); } },
                {"format", n => { Format = n.GetEnumValue<ScrapeRequest_format>(); } },
                {"full_page", n => { FullPage = n.GetBoolValue(); } },
                {"identity", n => { Identity = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity.CreateFromDiscriminatorValue); } },
                {"identity_country", n => { IdentityCountry = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity_country>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity_country.CreateFromDiscriminatorValue); } },
                {"identity_spec", n => { IdentitySpec = n.GetObjectValue<Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(Microsoft.Kiota.Abstractions.Serialization.UntypedNode.CreateFromDiscriminatorValue); } },
                {"include_citations", n => { IncludeCitations = n.GetBoolValue(); } },
                {"language", n => { Language = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_language>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_language.CreateFromDiscriminatorValue); } },
                {"profile", n => { Profile = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_profile>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_profile.CreateFromDiscriminatorValue); } },
                {"proxy", n => { Proxy = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_proxy>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_proxy.CreateFromDiscriminatorValue); } },
                {"routing_mode", n => { RoutingMode = n.GetEnumValue<ScrapeRequest_routing_mode>(); } },
                {"screenshot", n => { Screenshot = n.GetBoolValue(); } },
                {"screenshot_selector", n => { ScreenshotSelector = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_screenshot_selector>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_screenshot_selector.CreateFromDiscriminatorValue); } },
                {"session", n => { Session = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_session>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_session.CreateFromDiscriminatorValue); } },
                {"stream", n => { Stream = n.GetBoolValue(); } },
                {"timeout_ms", n => { TimeoutMs = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_timeout_ms>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_timeout_ms.CreateFromDiscriminatorValue); } },
                {"url", n => { Url = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_url>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_url.CreateFromDiscriminatorValue); } },
                {"urls", n => { Urls = n.GetObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_urls>(global::DraroVia.Models.ScrapeRequest.ScrapeRequest_urls.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<ScrapeRequest_batch_identity_mode>("batch_identity_mode", BatchIdentityMode);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_behavior_actions>("behavior_actions", BehaviorActions);
            writer.WriteIntValue("chunk_tokens", ChunkTokens);
            writer.WriteEnumValue<ScrapeRequest_engine>("engine", Engine);
            writer.WriteEnumValue<ScrapeRequest_format>("format", Format);
            writer.WriteBoolValue("full_page", FullPage);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity>("identity", Identity);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity_country>("identity_country", IdentityCountry);
            writer.WriteObjectValue<Microsoft.Kiota.Abstractions.Serialization.UntypedNode>("identity_spec", IdentitySpec);
            writer.WriteBoolValue("include_citations", IncludeCitations);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_language>("language", Language);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_profile>("profile", Profile);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_proxy>("proxy", Proxy);
            writer.WriteEnumValue<ScrapeRequest_routing_mode>("routing_mode", RoutingMode);
            writer.WriteBoolValue("screenshot", Screenshot);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_screenshot_selector>("screenshot_selector", ScreenshotSelector);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_session>("session", Session);
            writer.WriteBoolValue("stream", Stream);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_timeout_ms>("timeout_ms", TimeoutMs);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_url>("url", Url);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest.ScrapeRequest_urls>("urls", Urls);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestBehaviorActionsMember1, ScrapeRequestBehaviorActionsMember2
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_behavior_actions : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type List<ScrapeRequestBehaviorActionsMember1></summary>
            public List<global::DraroVia.Models.ScrapeRequest_behavior_actionsMember1>? ScrapeRequestBehaviorActionsMember1 { get; set; }
            /// <summary>Composed type representation for type ScrapeRequestBehaviorActionsMember2</summary>
            public global::DraroVia.Models.ScrapeRequest_behavior_actionsMember2? ScrapeRequestBehaviorActionsMember2 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_behavior_actions CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_behavior_actions();
                result.ScrapeRequestBehaviorActionsMember1 = parseNode.GetCollectionOfObjectValues<global::DraroVia.Models.ScrapeRequest_behavior_actionsMember1>(global::DraroVia.Models.ScrapeRequest_behavior_actionsMember1.CreateFromDiscriminatorValue)?.AsList();
                if(result.ScrapeRequestBehaviorActionsMember1 is null) {
                    result.ScrapeRequestBehaviorActionsMember2 = new global::DraroVia.Models.ScrapeRequest_behavior_actionsMember2();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestBehaviorActionsMember2 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestBehaviorActionsMember2);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(ScrapeRequestBehaviorActionsMember1 != null) {
                    writer.WriteCollectionOfObjectValues<global::DraroVia.Models.ScrapeRequest_behavior_actionsMember1>(null, ScrapeRequestBehaviorActionsMember1);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_behavior_actionsMember2>(null, ScrapeRequestBehaviorActionsMember2);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestIdentityMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_identity : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestIdentityMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_identityMember1? ScrapeRequestIdentityMember1 { get; set; }
            /// <summary>Composed type representation for type string</summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity();
                result.String = parseNode.GetStringValue();
                if(result.String is null) {
                    result.ScrapeRequestIdentityMember1 = new global::DraroVia.Models.ScrapeRequest_identityMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestIdentityMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestIdentityMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_identityMember1>(null, ScrapeRequestIdentityMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestIdentityCountryMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_identity_country : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestIdentityCountryMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_identity_countryMember1? ScrapeRequestIdentityCountryMember1 { get; set; }
            /// <summary>Composed type representation for type string</summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity_country CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_identity_country();
                result.String = parseNode.GetStringValue();
                if(result.String is null) {
                    result.ScrapeRequestIdentityCountryMember1 = new global::DraroVia.Models.ScrapeRequest_identity_countryMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestIdentityCountryMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestIdentityCountryMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_identity_countryMember1>(null, ScrapeRequestIdentityCountryMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestLanguageMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_language : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestLanguageMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_languageMember1? ScrapeRequestLanguageMember1 { get; set; }
            /// <summary>Composed type representation for type string</summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_language CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_language();
                result.String = parseNode.GetStringValue();
                if(result.String is null) {
                    result.ScrapeRequestLanguageMember1 = new global::DraroVia.Models.ScrapeRequest_languageMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestLanguageMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestLanguageMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_languageMember1>(null, ScrapeRequestLanguageMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestProfileMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_profile : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestProfileMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_profileMember1? ScrapeRequestProfileMember1 { get; set; }
            /// <summary>Composed type representation for type string</summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_profile CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_profile();
                result.String = parseNode.GetStringValue();
                if(result.String is null) {
                    result.ScrapeRequestProfileMember1 = new global::DraroVia.Models.ScrapeRequest_profileMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestProfileMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestProfileMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_profileMember1>(null, ScrapeRequestProfileMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestProxyMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_proxy : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestProxyMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_proxyMember1? ScrapeRequestProxyMember1 { get; set; }
            /// <summary>Composed type representation for type string</summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_proxy CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_proxy();
                result.String = parseNode.GetStringValue();
                if(result.String is null) {
                    result.ScrapeRequestProxyMember1 = new global::DraroVia.Models.ScrapeRequest_proxyMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestProxyMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestProxyMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_proxyMember1>(null, ScrapeRequestProxyMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestScreenshotSelectorMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_screenshot_selector : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestScreenshotSelectorMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_screenshot_selectorMember1? ScrapeRequestScreenshotSelectorMember1 { get; set; }
            /// <summary>Composed type representation for type string</summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_screenshot_selector CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_screenshot_selector();
                result.String = parseNode.GetStringValue();
                if(result.String is null) {
                    result.ScrapeRequestScreenshotSelectorMember1 = new global::DraroVia.Models.ScrapeRequest_screenshot_selectorMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestScreenshotSelectorMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestScreenshotSelectorMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_screenshot_selectorMember1>(null, ScrapeRequestScreenshotSelectorMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestSessionMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_session : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestSessionMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_sessionMember1? ScrapeRequestSessionMember1 { get; set; }
            /// <summary>Composed type representation for type string</summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_session CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_session();
                result.String = parseNode.GetStringValue();
                if(result.String is null) {
                    result.ScrapeRequestSessionMember1 = new global::DraroVia.Models.ScrapeRequest_sessionMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestSessionMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestSessionMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_sessionMember1>(null, ScrapeRequestSessionMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes int, ScrapeRequestTimeoutMsMember1
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_timeout_ms : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type int</summary>
            public int? Integer { get; set; }
            /// <summary>Composed type representation for type ScrapeRequestTimeoutMsMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_timeout_msMember1? ScrapeRequestTimeoutMsMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_timeout_ms CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_timeout_ms();
                result.Integer = parseNode.GetIntValue();
                if(result.Integer is null) {
                    result.ScrapeRequestTimeoutMsMember1 = new global::DraroVia.Models.ScrapeRequest_timeout_msMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestTimeoutMsMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestTimeoutMsMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(Integer != null) {
                    writer.WriteIntValue(null, Integer);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_timeout_msMember1>(null, ScrapeRequestTimeoutMsMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestUrlMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_url : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestUrlMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_urlMember1? ScrapeRequestUrlMember1 { get; set; }
            /// <summary>Composed type representation for type string</summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_url CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_url();
                result.String = parseNode.GetStringValue();
                if(result.String is null) {
                    result.ScrapeRequestUrlMember1 = new global::DraroVia.Models.ScrapeRequest_urlMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestUrlMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestUrlMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_urlMember1>(null, ScrapeRequestUrlMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes ScrapeRequestUrlsMember1, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ScrapeRequest_urls : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type ScrapeRequestUrlsMember1</summary>
            public global::DraroVia.Models.ScrapeRequest_urlsMember1? ScrapeRequestUrlsMember1 { get; set; }
            /// <summary>Composed type representation for type List<string></summary>
            public List<string>? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeRequest.ScrapeRequest_urls CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeRequest.ScrapeRequest_urls();
                result.String = parseNode.GetCollectionOfPrimitiveValues<string>()?.AsList();
                if(result.String is null) {
                    result.ScrapeRequestUrlsMember1 = new global::DraroVia.Models.ScrapeRequest_urlsMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeRequestUrlsMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeRequestUrlsMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteCollectionOfPrimitiveValues<string>(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeRequest_urlsMember1>(null, ScrapeRequestUrlsMember1);
                }
            }
        }
    }
}
