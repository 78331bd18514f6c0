using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models {
    /// <summary>
    /// Request body for a web search. Country, engine, freshness and vertical are composed wrappers
    /// that accept either a string or an object, while ExtraParams holds arbitrary untyped JSON.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SearchRequest : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Composed type representation for type string Free-text location name or zip code (e.g., &quot;San Francisco, CA&quot;). Passed through as search params to the configured SERP provider when relevant.</summary>
        public global::DraroVia.Models.SearchRequest.SearchRequest_country Country { get; set; }
        /// <summary>Composed type representation for type string Name of the SERP provider to use ('scrapeless' by default).</summary>
        public global::DraroVia.Models.SearchRequest.SearchRequest_engine Engine { get; set; }
        /// <summary>Engine-specific parameters passed through verbatim to the provider API. For Scrapeless, see https://docs.scrapeless.com/en/scraping-api/api/google/#search-api for the full param list (uule, tbs, cr, …).</summary>
        public Microsoft.Kiota.Abstractions.Serialization.UntypedNode ExtraParams { get; set; }
        /// <summary>Composed type representation for type string Time-based result filter: one of qdr:h (hour), qdr:d (day), qdr:w (week), qdr:m (month), qdr:y (year). Passed through as engine-specific params (Google `tbs`).</summary>
        public global::DraroVia.Models.SearchRequest.SearchRequest_freshness Freshness { get; set; }
        /// <summary>Maximum number of results to return. Defaults to 10. Engines with their own cap (Brave: 20, Google: 100) clamp silently.</summary>
        public int? Limit { get; set; }
        /// <summary>The search query.</summary>
        public string Query { get; set; }
        /// <summary>Composed type representation for type string What kind of content to search for: 'web' (default), 'news' (recent news articles), 'images', 'places' (location/business search — use `country` for a zip code or city), or any other vertical supported by your SERP provider (e.g. Brave's 'videos', 'discussions', 'places').</summary>
        public global::DraroVia.Models.SearchRequest.SearchRequest_vertical Vertical { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="SearchRequest"/> and sets the default values.
        /// </summary>
        public SearchRequest()
        {
            // Created empty so that unknown keys can be collected without a null check.
            AdditionalData = new Dictionary<string, object>();
#pragma warning disable CS0618
            // Client-side default of 10, which is written out unless the caller changes it. Set
            // Limit to null to hand the choice back to the writer and the server. Deserializing a
            // body that has no "limit" key leaves it at 10.
            Limit = 10;
#pragma warning restore CS0618
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="SearchRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.SearchRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is not inspected, and a new instance, with Limit already set to 10, is
            // always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.SearchRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new map is built on every call, and each entry writes to this instance. "limit" is
            // read as an int, so if the key is present with a null value, it overwrites the
            // default of 10 with null.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "country", n => { Country = n.GetObjectValue<global::DraroVia.Models.SearchRequest.SearchRequest_country>(global::DraroVia.Models.SearchRequest.SearchRequest_country.CreateFromDiscriminatorValue); } },
                { "engine", n => { Engine = n.GetObjectValue<global::DraroVia.Models.SearchRequest.SearchRequest_engine>(global::DraroVia.Models.SearchRequest.SearchRequest_engine.CreateFromDiscriminatorValue); } },
                { "extra_params", n => { ExtraParams = n.GetObjectValue<Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(Microsoft.Kiota.Abstractions.Serialization.UntypedNode.CreateFromDiscriminatorValue); } },
                { "freshness", n => { Freshness = n.GetObjectValue<global::DraroVia.Models.SearchRequest.SearchRequest_freshness>(global::DraroVia.Models.SearchRequest.SearchRequest_freshness.CreateFromDiscriminatorValue); } },
                { "limit", n => { Limit = n.GetIntValue(); } },
                { "query", n => { Query = n.GetStringValue(); } },
                { "vertical", n => { Vertical = n.GetObjectValue<global::DraroVia.Models.SearchRequest.SearchRequest_vertical>(global::DraroVia.Models.SearchRequest.SearchRequest_vertical.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Properties are written in alphabetical order by key, followed by the passthrough
            // data. Null handling for each property is left to the writer.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::DraroVia.Models.SearchRequest.SearchRequest_country>("country", Country);
            writer.WriteObjectValue<global::DraroVia.Models.SearchRequest.SearchRequest_engine>("engine", Engine);
            // The untyped node is forwarded without change, so whatever JSON the caller built is
            // sent as is.
            writer.WriteObjectValue<Microsoft.Kiota.Abstractions.Serialization.UntypedNode>("extra_params", ExtraParams);
            writer.WriteObjectValue<global::DraroVia.Models.SearchRequest.SearchRequest_freshness>("freshness", Freshness);
            writer.WriteIntValue("limit", Limit);
            writer.WriteStringValue("query", Query);
            writer.WriteObjectValue<global::DraroVia.Models.SearchRequest.SearchRequest_vertical>("vertical", Vertical);
            // Written last. If AdditionalData holds a key that is also a known key, the output can
            // contain that key twice.
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type representation for type SearchRequest_country
        /// Free-text location name or zip code (e.g., \&quot;San Francisco, CA\&quot;). Passed through as search params to the configured SERP provider when relevant.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class SearchRequest_country : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type SearchMemberCountry</summary>
            public global::DraroVia.Models.SearchRequest_countryMember1 SearchRequestCountryMember1 { get; set; }
            /// <summary>Composed type representation for type string Free-text location name or zip code (e.g., &quot;San Francisco, CA&quot;). Passed through as search params to the configured SERP provider when relevant.</summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.SearchRequest.SearchRequest_country"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.SearchRequest.SearchRequest_country CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // A string takes precedence. Any other node kind turns into an empty member object
                // whose content arrives through the merged deserializers.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.SearchRequest.SearchRequest_country();
                if (parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else {
                    result.SearchRequestCountryMember1 = new global::DraroVia.Models.SearchRequest_countryMember1();
                }

                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // A string value needs no field deserializers, so an empty map is returned.
                if(SearchRequestCountryMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(SearchRequestCountryMember1);
                return new Dictionary<string, Action<IParseNode>>();;
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // String wins when both members are set. The null key writes the bare value under
                // the outer "country" key.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.SearchRequest_countryMember1>(null, SearchRequestCountryMember1);
            }
        }
        /// <summary>
        /// Composed type representation for type SearchRequest_engine
        /// Name of the SERP provider to use (&apos;scrapeless&apos; by default).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class SearchRequest_engine : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type SearchMemberEngine</summary>
            public global::DraroVia.Models.SearchRequest_engineMember1 SearchRequestEngineMember1 { get; set; }
            /// <summary>Composed type representation for type string Name of the SERP provider to use (&apos;scrapeless&apos; by default).</summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.SearchRequest.SearchRequest_engine"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.SearchRequest.SearchRequest_engine CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // The same string-first rule applies as for country: any node that is not a string
                // becomes the object member.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.SearchRequest.SearchRequest_engine();
                if (parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else {
                    result.SearchRequestEngineMember1 = new global::DraroVia.Models.SearchRequest_engineMember1();
                }

                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // When the engine came in as a string, nothing else is deserialized.
                if(SearchRequestEngineMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(SearchRequestEngineMember1);
                return new Dictionary<string, Action<IParseNode>>();;
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // Only one member is written. With neither member set, the object branch is called
                // with null.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.SearchRequest_engineMember1>(null, SearchRequestEngineMember1);
            }
        }
        /// <summary>
        /// Composed type representation for type SearchRequest_freshness
        /// Time-based result filter: one of qdr:h (hour), qdr:d (day), qdr:w (week), qdr:m (month), qdr:y (year). Passed through as engine-specific params (Google `tbs`).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class SearchRequest_freshness : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type SearchMemberFreshness</summary>
            public global::DraroVia.Models.SearchRequest_freshnessMember1 SearchRequestFreshnessMember1 { get; set; }
            /// <summary>Composed type representation for type string Time-based result filter: one of qdr:h (hour), qdr:d (day), qdr:w (week), qdr:m (month), qdr:y (year). Passed through as engine-specific params (Google `tbs`).</summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.SearchRequest.SearchRequest_freshness"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.SearchRequest.SearchRequest_freshness CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // String first. For a non-string node, the result always gets an empty member
                // object.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.SearchRequest.SearchRequest_freshness();
                if (parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else {
                    result.SearchRequestFreshnessMember1 = new global::DraroVia.Models.SearchRequest_freshnessMember1();
                }

                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // When the value came in as a string, no field deserializers are needed, so an
                // empty map is returned.
                if(SearchRequestFreshnessMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(SearchRequestFreshnessMember1);
                return new Dictionary<string, Action<IParseNode>>();;
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // String wins when both members are set. The value is written bare under the outer
                // "freshness" key.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.SearchRequest_freshnessMember1>(null, SearchRequestFreshnessMember1);
            }
        }
        /// <summary>
        /// Composed type representation for type SearchRequest_vertical
        /// What kind of content to search for: &apos;web&apos; (default), &apos;news&apos; (recent news articles), &apos;images&apos;, &apos;places&apos; (location/business search — use `country` for a zip code or city), or any other vertical supported by your SERP provider (e.g. Brave&apos;s &apos;videos&apos;, &apos;discussions&apos;, &apos;places&apos;).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class SearchRequest_vertical : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type SearchMemberVertical</summary>
            public global::DraroVia.Models.SearchRequest_verticalMember1 SearchRequestVerticalMember1 { get; set; }
            /// <summary>Composed type representation for type string What kind of content to search for: &apos;web&apos; (default), &apos;news&apos; (recent news articles), &apos;images&apos;, &apos;places&apos; (location/business search — use `country` for a zip code or city), or any other vertical supported by your SERP provider (e.g. Brave&apos;s &apos;videos&apos;, &apos;discussions&apos;, &apos;places&apos;).</summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.SearchRequest.SearchRequest_vertical"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.SearchRequest.SearchRequest_vertical CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // String first. Any other node kind becomes an empty member object.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.SearchRequest.SearchRequest_vertical();
                if (parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else {
                    result.SearchRequestVerticalMember1 = new global::DraroVia.Models.SearchRequest_verticalMember1();
                }

                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // When the vertical came in as a string, nothing else is deserialized.
                if(SearchRequestVerticalMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(SearchRequestVerticalMember1);
                return new Dictionary<string, Action<IParseNode>>();;
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // Only one member is written, and String wins if both are set.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.SearchRequest_verticalMember1>(null, SearchRequestVerticalMember1);
            }
        }
    }
}
