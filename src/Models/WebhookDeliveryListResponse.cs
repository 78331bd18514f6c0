using DraroVia.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models {
    // Page of delivery records as read from the list endpoint. A missing "total" leaves Total
    // null, which is not the same as zero matches.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WebhookDeliveryListResponse : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The items property</summary>
        public List<WebhookDeliveryPublic>? Items { get; set; }
        /// <summary>Opaque keyset cursor. Pass back as ?cursor= to fetch the next page; absent when no more results.</summary>
        public WebhookDeliveryListResponse_next_cursor? NextCursor { get; set; }
        /// <summary>Total matching rows (capped at X-Result-Cap). Omitted when the query exceeded the cap; narrow filters to a window under the cap to get an exact count.</summary>
        public int? Total { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.WebhookDeliveryListResponse"/> and sets the default values.
        /// </summary>
        public WebhookDeliveryListResponse()
        {
            // Starts empty so that unknown JSON keys have somewhere to go and WriteAdditionalData
            // never receives null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.WebhookDeliveryListResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked. The response has no discriminator, so every payload
            // maps to this one type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.WebhookDeliveryListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the snake_case wire names and must match those used in Serialize, or a
            // value read here will not survive a round trip.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"items", n => { Items = n.GetCollectionOfObjectValues<global::DraroVia.Models.WebhookDeliveryPublic>(global::DraroVia.Models.WebhookDeliveryPublic.CreateFromDiscriminatorValue)?.AsList(); } },
                {"next_cursor", n => { NextCursor = n.GetObjectValue<global::DraroVia.Models.WebhookDeliveryListResponse.WebhookDeliveryListResponse_next_cursor>(global::DraroVia.Models.WebhookDeliveryListResponse.WebhookDeliveryListResponse_next_cursor.CreateFromDiscriminatorValue); } },
                {"total", n => { Total = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fields are written in a fixed order, and AdditionalData goes last so that unmodelled
            // keys follow the known ones.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::DraroVia.Models.WebhookDeliveryPublic>("items", Items);
            writer.WriteObjectValue<global::DraroVia.Models.WebhookDeliveryListResponse.WebhookDeliveryListResponse_next_cursor>("next_cursor", NextCursor);
            writer.WriteIntValue("total", Total);
            writer.WriteAdditionalData(AdditionalData);
        }
        // Composed type wrapper for anyOf(object,string)
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WebhookDeliveryListResponse_next_cursor : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type `string`</summary>
            public string? String { get; set; }
            /// <summary>Composed type representation for type `WebhookDeliveryListResponse_next_cursor_member1`</summary>
            public WebhookDeliveryListResponse_next_cursorMember1? WebhookDeliveryListResponseNextCursorMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryListResponse_next_cursor"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WebhookDeliveryListResponse.WebhookDeliveryListResponse_next_cursor CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WebhookDeliveryListResponse.WebhookDeliveryListResponse_next_cursor();
                // The string read is tried first. Any node that does not yield a string, including
                // one that is not a string at all, falls through to the object member.
                if (parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else
                {
                    // The member is created empty. Its contents are filled later through
                    // GetFieldDeserializers, so after this factory exactly one of String and the
                    // member is set.
                    result.WebhookDeliveryListResponseNextCursorMember1 = new global::DraroVia.Models.WebhookDeliveryListResponse_next_cursorMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object form has fields to read. A string cursor was already captured in
                // the factory, so an empty map is returned for it.
                if(WebhookDeliveryListResponseNextCursorMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WebhookDeliveryListResponseNextCursorMember1);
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
                // The string takes precedence when both are set. The null key writes the value
                // directly under the parent's "next_cursor" property rather than as a nested
                // field.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    // If neither form is set, this passes a null object to the writer.
                    writer.WriteObjectValue(null, WebhookDeliveryListResponseNextCursorMember1);
                }
            }
        }
    }
}
