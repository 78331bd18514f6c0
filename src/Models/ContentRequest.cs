using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    #pragma warning disable CS0618
    /// <summary>
    /// Request body for page content. Engine and Format get defaults, every other field starts as
    /// null, and a null field is left out of the JSON.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ContentRequest : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Browser engine: auto, chromium, webkit, or firefox. 'auto' honors DEFAULT_BROWSER_ENGINE on hosted (Playwright), default is chromium.</summary>
        public ContentRequest_engine? Engine { get; set; }
        /// <summary>Output format: &apos;html&apos; returns the post-JS rendered HTML (default), &apos;rendered_text&apos; strips presentation markup (head/script/style/svg/noscript/iframe) for a cheap text payload, &apos;metadata&apos; returns title/description/OG tags/HTTP status (no body), &apos;article&apos; extracts article-shape fields (heuristic &lt;article&gt; selection, paragraph density scoring), &apos;markdown&apos; converts the rendered DOM to Markdown via html-to-text. Recommended for multi-stage AI agents to control output bulk and cost — a metadata-only pre-filter is ~100x smaller than the full HTML.</summary>
        public ContentRequest_format? Format { get; set; }
        /// <summary>Browser identity preset (e.g. &apos;windows_chrome_desktop&apos;, &apos;mac_safari_desktop&apos;, &apos;iphone_ios_mobile&apos;, &apos;android_chrome_mobile&apos;). User-Agent and client hints are derived from the preset. Hosted callers on the backed service should prefer &apos;profile&apos; for access to the full 13-preset matrix.</summary>
        public ContentRequest.ContentRequest_identity Identity { get; set; }
        /// <summary>Country preset that controls geolocation coordinates and timezone. Three options: &apos;US&apos; (default — New York, America/New_York), &apos;GB&apos; / &apos;uk&apos; (London, Europe/London), &apos;JP&apos; / &apos;jp&apos; (Tokyo, Asia/Tokyo). Hosted service only.</summary>
        public ContentRequest.ContentRequest_identity_country IdentityCountry { get; set; }
        /// <summary>Advanced identity configuration. Can be a JSON object with version, platform, mobile, country, userAgent, locale, and headers keys, or a string (YAML or JSON) that will be parsed server-side.</summary>
        public UntypedNode IdentitySpec { get; set; }
        /// <summary>BCP 47 language code (e.g. &apos;en-US&apos;). Hosted callers on the backed service should prefer &apos;profile&apos; for access to rotating language profiles.</summary>
        public ContentRequest.ContentRequest_language Language { get; set; }
        /// <summary>Rotating language + location profile preset (backed service only). Auto-rotates 9-country profile when omitted. Pin to a specific country for repeatable localization, e.g. &quot;us_en&quot; or &quot;jp_ja&quot;. See GET /api/v1/identities for the full list.</summary>
        public ContentRequest.ContentRequest_profile Profile { get; set; }
        /// <summary>Proxy configuration. Server/fixed proxy object fields are mutually exclusive. Supports http, https, and socks5 schemes, optional username/password, and optional bypass rules. BYOP reads fail open; hosted DraroVia proxy error disclosure is owner/debug-gated.</summary>
        public ContentRequest.ContentRequest_proxy Proxy { get; set; }
        /// <summary>The target page URL to crawl.</summary>
        public string Url { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ContentRequest"/> and sets the default values.
        /// </summary>
        public ContentRequest()
        {
            // Keys that are not in the deserializer table, and extra keys a caller adds, are kept
            // here and written last.
            AdditionalData = new Dictionary<string, object>();
            // Auto is sent unless it is overwritten, so engine is always present when you
            // serialize a new instance.
            Engine = global::DraroVia.Models.ContentRequest_engine.Auto;
            // Html is the default format. Setting Format to null leaves the key out instead of
            // asking for html.
            Format = global::DraroVia.Models.ContentRequest_format.Html;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ContentRequest"/></returns>
        public static global::DraroVia.Models.ContentRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Every field is filled in later through GetFieldDeserializers; the node is not
            // inspected here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ContentRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // identity, identity_country, language, profile and proxy each parse into a wrapper
            // that holds either a string or an object. identity_spec stays an UntypedNode because
            // it can be an object or a string.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "engine", n => { Engine = n.GetEnumValue<global::DraroVia.Models.ContentRequest_engine>(); } },
                { "format", n => { Format = n.GetEnumValue<global::DraroVia.Models.ContentRequest_format>(); } },
                { "identity", n => { Identity = n.GetObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_identity>(global::DraroVia.Models.ContentRequest.ContentRequest_identity.CreateFromDiscriminatorValue); } },
                { "identity_country", n => { IdentityCountry = n.GetObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_identity_country>(global::DraroVia.Models.ContentRequest.ContentRequest_identity_country.CreateFromDiscriminatorValue); } },
                { "identity_spec", n => { IdentitySpec = n.GetObjectValue<UntypedNode>(UntypedNode.CreateFromDiscriminatorValue); } },
                { "language", n => { Language = n.GetObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_language>(global::DraroVia.Models.ContentRequest.ContentRequest_language.CreateFromDiscriminatorValue); } },
                { "profile", n => { Profile = n.GetObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_profile>(global::DraroVia.Models.ContentRequest.ContentRequest_profile.CreateFromDiscriminatorValue); } },
                { "proxy", n => { Proxy = n.GetObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_proxy>(global::DraroVia.Models.ContentRequest.ContentRequest_proxy.CreateFromDiscriminatorValue); } },
                { "url", n => { Url = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each field is written under the same key that GetFieldDeserializers reads, so the
            // two tables have to stay matched.
            writer.WriteEnumValue<global::DraroVia.Models.ContentRequest_engine>("engine", Engine);
            writer.WriteEnumValue<global::DraroVia.Models.ContentRequest_format>("format", Format);
            writer.WriteObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_identity>("identity", Identity);
            writer.WriteObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_identity_country>("identity_country", IdentityCountry);
            // The UntypedNode is written as it is, so a string spec and an object spec come out in
            // the JSON shape they were given.
            writer.WriteObjectValue<UntypedNode>("identity_spec", IdentitySpec);
            writer.WriteObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_language>("language", Language);
            writer.WriteObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_profile>("profile", Profile);
            writer.WriteObjectValue<global::DraroVia.Models.ContentRequest.ContentRequest_proxy>("proxy", Proxy);
            writer.WriteStringValue("url", Url);
            // Goes last. A key already written above is written again if it is also in
            // AdditionalData.
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ContentRequest_identityMember1"/>, <see cref="string"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ContentRequest_identity : IComposedTypeWrapper, IParsable 
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ContentRequest_identityMember1"/></summary>
            public global::DraroVia.Models.ContentRequest_identityMember1 ContentRequestIdentityMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ContentRequest.ContentRequest_identity"/></returns>
            public static global::DraroVia.Models.ContentRequest.ContentRequest_identity CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // A JSON string fills String. Any other value, an object included, creates an
                // empty member object whose fields are then filled through GetFieldDeserializers.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ContentRequest.ContentRequest_identity();
                var stringValue = parseNode.GetStringValue();
                if (stringValue != null)
                {
                    result.String = stringValue;
                }
                else
                {
                    result.ContentRequestIdentityMember1 = new global::DraroVia.Models.ContentRequest_identityMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object branch adds fields. In the string branch the map is empty,
                // because the value was already taken whole in CreateFromDiscriminatorValue.
                if(this.ContentRequestIdentityMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(this.ContentRequestIdentityMember1);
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
                // String wins when both members are set. The null property name writes the value
                // inline as the "identity" value itself.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    // Reached when String is null. If the member object is also null, nothing
                    // useful is written for the key.
                    writer.WriteObjectValue<global::DraroVia.Models.ContentRequest_identityMember1>(null, ContentRequestIdentityMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ContentRequest_identity_countryMember1"/>, <see cref="string"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ContentRequest_identity_country : IComposedTypeWrapper, IParsable 
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ContentRequest_identity_countryMember1"/></summary>
            public global::DraroVia.Models.ContentRequest_identity_countryMember1 ContentRequestIdentityCountryMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ContentRequest.ContentRequest_identity_country"/></returns>
            public static global::DraroVia.Models.ContentRequest.ContentRequest_identity_country CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // A string such as "US" fills String. Any non-string node falls through to an
                // empty object member.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ContentRequest.ContentRequest_identity_country();
                var stringValue = parseNode.GetStringValue();
                if (stringValue != null)
                {
                    result.String = stringValue;
                }
                else
                {
                    result.ContentRequestIdentityCountryMember1 = new global::DraroVia.Models.ContentRequest_identity_countryMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object member gives deserializers; the string member needs none.
                if(this.ContentRequestIdentityCountryMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(this.ContentRequestIdentityCountryMember1);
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
                // Only one member is written, and String takes priority if both are set.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ContentRequest_identity_countryMember1>(null, ContentRequestIdentityCountryMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ContentRequest_languageMember1"/>, <see cref="string"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ContentRequest_language : IComposedTypeWrapper, IParsable 
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ContentRequest_languageMember1"/></summary>
            public global::DraroVia.Models.ContentRequest_languageMember1 ContentRequestLanguageMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ContentRequest.ContentRequest_language"/></returns>
            public static global::DraroVia.Models.ContentRequest.ContentRequest_language CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ContentRequest.ContentRequest_language();
                // Trying the node as a string first means a BCP 47 tag like "en-US" is stored in
                // String and the object branch is skipped.
                var stringValue = parseNode.GetStringValue();
                if (stringValue != null)
                {
                    result.String = stringValue;
                }
                else
                {
                    result.ContentRequestLanguageMember1 = new global::DraroVia.Models.ContentRequest_languageMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // An empty map is returned for the string case so the parser adds no fields.
                if(this.ContentRequestLanguageMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(this.ContentRequestLanguageMember1);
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
                // Written unnamed so it becomes the value of the "language" key itself.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ContentRequest_languageMember1>(null, ContentRequestLanguageMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ContentRequest_profileMember1"/>, <see cref="string"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ContentRequest_profile : IComposedTypeWrapper, IParsable 
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ContentRequest_profileMember1"/></summary>
            public global::DraroVia.Models.ContentRequest_profileMember1 ContentRequestProfileMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ContentRequest.ContentRequest_profile"/></returns>
            public static global::DraroVia.Models.ContentRequest.ContentRequest_profile CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ContentRequest.ContentRequest_profile();
                // A preset name like "us_en" is stored in String. Anything else becomes an empty
                // object member.
                var stringValue = parseNode.GetStringValue();
                if (stringValue != null)
                {
                    result.String = stringValue;
                }
                else
                {
                    result.ContentRequestProfileMember1 = new global::DraroVia.Models.ContentRequest_profileMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // The object member's map is merged in, so its keys land in that member.
                if(this.ContentRequestProfileMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(this.ContentRequestProfileMember1);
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
                // Exactly one branch runs, and the string preset takes priority.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ContentRequest_profileMember1>(null, ContentRequestProfileMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ContentRequest_proxyMember1"/>, <see cref="string"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ContentRequest_proxy : IComposedTypeWrapper, IParsable 
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ContentRequest_proxyMember1"/></summary>
            public global::DraroVia.Models.ContentRequest_proxyMember1 ContentRequestProxyMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ContentRequest.ContentRequest_proxy"/></returns>
            public static global::DraroVia.Models.ContentRequest.ContentRequest_proxy CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ContentRequest.ContentRequest_proxy();
                // A proxy given as one string goes to String. An object form builds a member whose
                // keys all end up in its AdditionalData.
                var stringValue = parseNode.GetStringValue();
                if (stringValue != null)
                {
                    result.String = stringValue;
                }
                else
                {
                    result.ContentRequestProxyMember1 = new global::DraroVia.Models.ContentRequest_proxyMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // The member declares no fields, so the merged map is empty and every proxy key is
                // collected as additional data.
                if(this.ContentRequestProxyMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(this.ContentRequestProxyMember1);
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
                // String is checked first, so setting both writes only the string form.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ContentRequest_proxyMember1>(null, ContentRequestProxyMember1);
                }
            }
        }
    }
}
#pragma warning restore CS0618
