using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace DraroVia.Models {
    // One page of webhooks. NextCursor is a string-or-placeholder composed value, and Total stays
    // null unless the server sent it.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WebhookListResponse : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Newest-first page of webhooks visible to the calling tenant.</summary>
        public List<global::DraroVia.Models.WebhookPublic> Items { get; set; }
#nullable enable
        /// <summary>Composed type wrapper for classes <see cref="global::DraroVia.Models.WebhookListResponse.WebhookListResponse_next_cursor"/>, string</summary>
        public global::DraroVia.Models.WebhookListResponse.WebhookListResponse_next_cursor? NextCursor { get; set; }
#nullable restore
#nullable enable
        /// <summary>Exact visible-set count. Populated only when `include_total=true` <br/>on the request; otherwise the field is absent on the wire and<br/>surfaces as `null` on the SDK type. The base corpus fixture<br/>(`webhook-list-response.json`) does not exercise the populated<br/>`total: <int>` variant — `total` is required-but-nullable, so the<br/>absent-→-null wire form is the runtime contract observed by every<br/>SDK and the byte-level corpus canonical form. The populated<br/>variant is exercised by dedicated SDK tests, not the corpus.</summary>
        public int? Total { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.WebhookListResponse"/> and sets the default values.
        /// </summary>
        public WebhookListResponse()
        {
            // Items, NextCursor and Total are left null here; only AdditionalData gets a value, so
            // callers must treat an absent "items" key as a null list, not an empty one.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.WebhookListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.WebhookListResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds the plain type; the page has no subtypes, so the node is never
            // inspected.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.WebhookListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the snake_case wire names exactly; a renamed key silently falls into
            // AdditionalData instead of its property.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "items", n => { Items = n.GetCollectionOfObjectValues<global::DraroVia.Models.WebhookPublic>(global::DraroVia.Models.WebhookPublic.CreateFromDiscriminatorValue)?.AsList(); } },
                { "next_cursor", n => { NextCursor = n.GetObjectValue<global::DraroVia.Models.WebhookListResponse.WebhookListResponse_next_cursor>(global::DraroVia.Models.WebhookListResponse.WebhookListResponse_next_cursor.CreateFromDiscriminatorValue); } },
                { "total", n => { Total = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fields are written in a fixed order (items, next_cursor, total, then extras); keep
            // it stable if output is compared byte for byte.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::DraroVia.Models.WebhookPublic>("items", Items);
            // The wrapper writes its arm with a null property name, so the string or object lands
            // directly as the value of "next_cursor".
            writer.WriteObjectValue<global::DraroVia.Models.WebhookListResponse.WebhookListResponse_next_cursor>("next_cursor", NextCursor);
            // Writers in this library normally skip a null int, so Total stays absent on the wire
            // when unset, matching the absent-means-null contract above.
            writer.WriteIntValue("total", Total);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.WebhookListResponse_next_cursorMember1"/>, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class WebhookListResponse_next_cursor : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.WebhookListResponse_next_cursorMember1"/></summary>
            public global::DraroVia.Models.WebhookListResponse_next_cursorMember1? WebhookListResponseNextCursorMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WebhookListResponse.WebhookListResponse_next_cursor"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WebhookListResponse.WebhookListResponse_next_cursor CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // Dispatch is by shape: a JSON string fills String; any other shape, including
                // null or an object, falls into the empty Member1 arm.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WebhookListResponse.WebhookListResponse_next_cursor();
                // Tested first because the string arm is the only one with a readable value; the
                // fallback arm carries no data of its own.
                if(parseNode.GetStringValue() is string stringValue)
                    result.String = stringValue;
                else
                    result.WebhookListResponseNextCursorMember1 = new global::DraroVia.Models.WebhookListResponse_next_cursorMember1();
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object arm has fields to merge; the string arm is a scalar, so it gets
                // an empty map.
                if(WebhookListResponseNextCursorMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WebhookListResponseNextCursorMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // String takes priority; if both arms are null the writer gets a null object,
                // which is how an unset cursor goes out.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.WebhookListResponse_next_cursorMember1>(null, WebhookListResponseNextCursorMember1);
            }
        }
    }
}
