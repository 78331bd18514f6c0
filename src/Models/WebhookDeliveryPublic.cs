using DraroVia.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DraroVia.Models {
    // One delivery attempt. The nullable fields modelled as wrappers accept either a value or an
    // alternative form.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WebhookDeliveryPublic : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The attempt property</summary>
        public int? Attempt { get; set; }
        /// <summary>Delivery timestamp (null while pending).</summary>
        public WebhookDeliveryPublic_delivered_at? DeliveredAt { get; set; }
        /// <summary>The enqueuedAt property</summary>
        public DateTimeOffset? EnqueuedAt { get; set; }
        /// <summary>The errorClass property</summary>
        public WebhookDeliveryPublic_error_class? ErrorClass { get; set; }
        /// <summary>The eventId property</summary>
        public Guid? EventId { get; set; }
        /// <summary>The eventType property</summary>
        public string? EventType { get; set; }
        /// <summary>The id property</summary>
        public Guid? Id { get; set; }
        /// <summary>The orgId property</summary>
        public Guid? OrgId { get; set; }
        /// <summary>Set if this delivery was issued by POST /replay, pointing at the original delivery row.</summary>
        public WebhookDeliveryPublic_replay_of? ReplayOf { get; set; }
        /// <summary>First 1 KB of the customer's response body; null on transport errors.</summary>
        public WebhookDeliveryPublic_response_body_preview? ResponseBodyPreview { get; set; }
        /// <summary>HTTP status code from the customer endpoint (e.g. 200, 500); null for transport errors.</summary>
        public WebhookDeliveryPublic_response_status? ResponseStatus { get; set; }
        /// <summary>The status property</summary>
        public string? Status { get; set; }
        /// <summary>The webhookId property</summary>
        public Guid? WebhookId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.WebhookDeliveryPublic"/> and sets the default values.
        /// </summary>
        public WebhookDeliveryPublic()
        {
            // Starts empty so that unknown keys are kept and can be written back unchanged.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryPublic"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.WebhookDeliveryPublic CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the node is checked. There is no discriminator, so a single concrete type is
            // always produced.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.WebhookDeliveryPublic();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Wire names are snake_case while the properties are PascalCase. Each key here must
            // match the name used in Serialize.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"attempt", n => { Attempt = n.GetIntValue(); } },
                {"delivered_at", n => { DeliveredAt = n.GetObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_delivered_at>(global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_delivered_at.CreateFromDiscriminatorValue); } },
                {"enqueued_at", n => { EnqueuedAt = n.GetDateTimeOffsetValue(); } },
                {"error_class", n => { ErrorClass = n.GetObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_error_class>(global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_error_class.CreateFromDiscriminatorValue); } },
                {"event_id", n => { EventId = n.GetGuidValue(); } },
                {"event_type", n => { EventType = n.GetStringValue(); } },
                {"id", n => { Id = n.GetGuidValue(); } },
                {"org_id", n => { OrgId = n.GetGuidValue(); } },
                {"replay_of", n => { ReplayOf = n.GetObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_replay_of>(global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_replay_of.CreateFromDiscriminatorValue); } },
                {"response_body_preview", n => { ResponseBodyPreview = n.GetObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_body_preview>(global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_body_preview.CreateFromDiscriminatorValue); } },
                {"response_status", n => { ResponseStatus = n.GetObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_status>(global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_status.CreateFromDiscriminatorValue); } },
                {"status", n => { Status = n.GetStringValue(); } },
                {"webhook_id", n => { WebhookId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Scalar fields are written with their typed writers. Wrappers delegate to their own
            // Serialize, and AdditionalData is appended last.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("attempt", Attempt);
            writer.WriteObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_delivered_at>("delivered_at", DeliveredAt);
            writer.WriteDateTimeOffsetValue("enqueued_at", EnqueuedAt);
            writer.WriteObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_error_class>("error_class", ErrorClass);
            writer.WriteGuidValue("event_id", EventId);
            writer.WriteStringValue("event_type", EventType);
            writer.WriteGuidValue("id", Id);
            writer.WriteGuidValue("org_id", OrgId);
            writer.WriteObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_replay_of>("replay_of", ReplayOf);
            writer.WriteObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_body_preview>("response_body_preview", ResponseBodyPreview);
            writer.WriteObjectValue<global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_status>("response_status", ResponseStatus);
            writer.WriteStringValue("status", Status);
            writer.WriteGuidValue("webhook_id", WebhookId);
            // Written after the modelled fields. A key that also appears in AdditionalData would
            // then be emitted twice.
            writer.WriteAdditionalData(AdditionalData);
        }
        // Composed type wrapper for anyOf(dateTime,null)
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WebhookDeliveryPublic_delivered_at : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type `DateTimeOffset`</summary>
            public DateTimeOffset? DateTimeOffset { get; set; }
            /// <summary>Composed type representation for type `WebhookDeliveryPublic_delivered_at_member1`</summary>
            public WebhookDeliveryPublic_delivered_atMember1? WebhookDeliveryPublicDeliveredAtMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryPublic_delivered_at"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_delivered_at CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // The timestamp read is tried first. A node that yields no DateTimeOffset, such as
                // null while pending, selects the empty member instead.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_delivered_at();
                if (parseNode.GetDateTimeOffsetValue() is DateTimeOffset dateTimeOffsetValue)
                {
                    result.DateTimeOffset = dateTimeOffsetValue;
                }
                else
                {
                    // After this, exactly one of DateTimeOffset and the member is set. Code that
                    // checks only DateTimeOffset treats the member case as "not delivered".
                    result.WebhookDeliveryPublicDeliveredAtMember1 = new global::DraroVia.Models.WebhookDeliveryPublic_delivered_atMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the member form has fields to read. A timestamp was already taken in the
                // factory, so nothing remains to deserialize.
                if(WebhookDeliveryPublicDeliveredAtMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WebhookDeliveryPublicDeliveredAtMember1);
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
                // The timestamp wins when it is set. The null key makes the value appear directly
                // as "delivered_at".
                if(DateTimeOffset != null)
                {
                    writer.WriteDateTimeOffsetValue(null, DateTimeOffset);
                }
                else
                {
                    // With no timestamp, the member object is written instead, or a null object if
                    // neither form is set.
                    writer.WriteObjectValue(null, WebhookDeliveryPublicDeliveredAtMember1);
                }
            }
        }
        // Composed type wrapper for anyOf(object,string)
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WebhookDeliveryPublic_error_class : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type `string`</summary>
            public string? String { get; set; }
            /// <summary>Composed type representation for type `WebhookDeliveryPublic_error_class_member1`</summary>
            public WebhookDeliveryPublic_error_classMember1? WebhookDeliveryPublicErrorClassMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryPublic_error_class"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_error_class CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_error_class();
                // A string is tried first. Any other node falls through to the object member,
                // which keeps its keys only through AdditionalData.
                if (parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else
                {
                    // The member is created empty and filled through GetFieldDeserializers, so
                    // exactly one of the two forms is populated.
                    result.WebhookDeliveryPublicErrorClassMember1 = new global::DraroVia.Models.WebhookDeliveryPublic_error_classMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // A string error class needs no further reading. Only the object form exposes
                // deserializers.
                if(WebhookDeliveryPublicErrorClassMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WebhookDeliveryPublicErrorClassMember1);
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
                // The string form takes precedence when both are set. The value is written under
                // the parent's "error_class" key.
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue(null, WebhookDeliveryPublicErrorClassMember1);
                }
            }
        }
        // Composed type wrapper for anyOf(uuid,null)
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WebhookDeliveryPublic_replay_of : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type `Guid`</summary>
            public Guid? Guid { get; set; }
            /// <summary>Composed type representation for type `WebhookDeliveryPublic_replay_of_member1`</summary>
            public WebhookDeliveryPublic_replay_ofMember1? WebhookDeliveryPublicReplayOfMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryPublic_replay_of"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_replay_of CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_replay_of();
                // A uuid is tried first. Null, or anything that does not parse as a Guid, selects
                // the empty member. That means "not a replay" and an unparseable id look the same.
                if (parseNode.GetGuidValue() is Guid guidValue)
                {
                    result.Guid = guidValue;
                }
                else
                {
                    // The member is present only as the alternative to a Guid. Check Guid, not the
                    // wrapper itself, to find the original delivery.
                    result.WebhookDeliveryPublicReplayOfMember1 = new global::DraroVia.Models.WebhookDeliveryPublic_replay_ofMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // The uuid case has no nested fields to read, so an empty map is returned for it.
                if(WebhookDeliveryPublicReplayOfMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WebhookDeliveryPublicReplayOfMember1);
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
                // The Guid is written when present. Otherwise the member is written, or a null
                // object if neither form is set.
                if(Guid != null)
                {
                    writer.WriteGuidValue(null, Guid);
                }
                else
                {
                    writer.WriteObjectValue(null, WebhookDeliveryPublicReplayOfMember1);
                }
            }
        }
        // Composed type wrapper for anyOf(null,string)
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WebhookDeliveryPublic_response_body_preview : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type `string`</summary>
            public string? String { get; set; }
            /// <summary>Composed type representation for type `WebhookDeliveryPublic_response_body_preview_member1`</summary>
            public WebhookDeliveryPublic_response_body_previewMember1? WebhookDeliveryPublicResponseBodyPreviewMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryPublic_response_body_preview"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_body_preview CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_body_preview();
                // A string is tried first. An empty body preview still arrives as a string, so
                // only a non-string node selects the member.
                if (parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else
                {
                    // Populated only when no string was read, for example on transport errors.
                    result.WebhookDeliveryPublicResponseBodyPreviewMember1 = new global::DraroVia.Models.WebhookDeliveryPublic_response_body_previewMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // A string preview is complete after the factory. Only the member form has fields
                // to read.
                if(WebhookDeliveryPublicResponseBodyPreviewMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WebhookDeliveryPublicResponseBodyPreviewMember1);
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
                // The preview string is preferred over the member. The null key inlines it under
                // "response_body_preview".
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue(null, WebhookDeliveryPublicResponseBodyPreviewMember1);
                }
            }
        }
        // Composed type wrapper for anyOf(null,integer)
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WebhookDeliveryPublic_response_status : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type `int`</summary>
            public int? Integer { get; set; }
            /// <summary>Composed type representation for type `WebhookDeliveryPublic_response_status_member1`</summary>
            public WebhookDeliveryPublic_response_statusMember1? WebhookDeliveryPublicResponseStatusMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryPublic_response_status"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_status CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WebhookDeliveryPublic.WebhookDeliveryPublic_response_status();
                // The integer read is tried first. Null, as on transport errors, or a non-integer
                // node selects the empty member.
                if (parseNode.GetIntValue() is int integerValue)
                {
                    result.Integer = integerValue;
                }
                else
                {
                    // After this, Integer alone holds the HTTP status. The member only marks its
                    // absence.
                    result.WebhookDeliveryPublicResponseStatusMember1 = new global::DraroVia.Models.WebhookDeliveryPublic_response_statusMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // An integer status needs no further reading. Only the member form yields
                // deserializers.
                if(WebhookDeliveryPublicResponseStatusMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WebhookDeliveryPublicResponseStatusMember1);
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
                // Writes the status code when set, for example 500. Otherwise the member or a null
                // object is written under "response_status".
                if(Integer != null)
                {
                    writer.WriteIntValue(null, Integer);
                }
                else
                {
                    writer.WriteObjectValue(null, WebhookDeliveryPublicResponseStatusMember1);
                }
            }
        }
    }
}
