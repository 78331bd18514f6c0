using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Linq;
namespace DraroVia.Models {
    // Public view of one webhook. Every scalar is nullable, so a key missing from the response
    // reads as null rather than a default such as false or Guid.Empty.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WebhookPublic : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Whether the webhook is accepting deliveries. Set to `false` to pause without deleting.</summary>
        public bool? Active { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>When `true`, the operator has authorized delivery to private/loopback targets <br/>(the legacy v2 SSRF escape). Monotonic.</summary>
        public bool? AllowPrivateTargets { get; set; }
        /// <summary>RFC 3339 UTC creation timestamp (millisecond precision, `Z` suffix).</summary>
        public DateTimeOffset? CreatedAt { get; set; }
        /// <summary>Event types this webhook subscribes to. Each entry is a core event name (e.g. <br/>`crawl.completed`) or the wildcard pattern `<family>.*`.</summary>
        public List<string> EventTypes { get; set; }
        /// <summary>Public v3 webhook ids use UUID format without the historical `whk_` prefix.</summary>
        public Guid? Id { get; set; }
        /// <summary>Organization that owns the webhook.</summary>
        public Guid? OrgId { get; set; }
        /// <summary>User that created the webhook.</summary>
        public Guid? OwnerUserId { get; set; }
#nullable enable
        /// <summary>Null for webhooks created before v2.2.6, set on first secret rotation (NOT NULL on rows <br/>written from v2.2.6 forward). Composed wrapper: dispatches to the matching <br/>`WebhookPublic.SecretRotatedAt` arm by inspecting the runtime JSON shape — <br/>an RFC-3339 `date-time` string deserializes as the timestamp arm, the <br/>absent-or-explicit-null wire forms deserialize as the `null` arm.</summary>
        public global::DraroVia.Models.WebhookPublic.WebhookPublic_secret_rotated_at? SecretRotatedAt { get; set; }
#nullable restore
        /// <summary>Public webhook URI. Null only on a soft-deleted row, where the delete path<br/>clears the URL (the row is retained only for the FK-bearing delivery-history<br/>audit trigger). The bytes here are the credential-redacted forms that<br/>`GET /api/v3/webhooks/{id}` returns.</summary>
        public string? Url { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.WebhookPublic"/> and sets the default values.
        /// </summary>
        public WebhookPublic()
        {
            // Only AdditionalData is initialised; EventTypes stays null until "event_types" is
            // read, so code that enumerates it must handle null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.WebhookPublic"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.WebhookPublic CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds the plain type; the node is never inspected because the model has no
            // subtypes.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.WebhookPublic();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the snake_case wire names exactly; an unmatched key, such as a
            // renamed field, ends up in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "active", n => { Active = n.GetBoolValue(); } },
                { "allow_private_targets", n => { AllowPrivateTargets = n.GetBoolValue(); } },
                { "created_at", n => { CreatedAt = n.GetDateTimeOffsetValue(); } },
                { "event_types", n => { EventTypes = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "id", n => { Id = n.GetGuidValue(); } },
                { "org_id", n => { OrgId = n.GetGuidValue(); } },
                { "owner_user_id", n => { OwnerUserId = n.GetGuidValue(); } },
                { "secret_rotated_at", n => { SecretRotatedAt = n.GetObjectValue<global::DraroVia.Models.WebhookPublic.WebhookPublic_secret_rotated_at>(global::DraroVia.Models.WebhookPublic.WebhookPublic_secret_rotated_at.CreateFromDiscriminatorValue); } },
                { "url", n => { Url = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Written alphabetically by wire name, then extras; keep the order stable if output is
            // compared byte for byte.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("active", Active);
            writer.WriteBoolValue("allow_private_targets", AllowPrivateTargets);
            writer.WriteDateTimeOffsetValue("created_at", CreatedAt);
            writer.WriteCollectionOfPrimitiveValues<string>("event_types", EventTypes);
            writer.WriteGuidValue("id", Id);
            writer.WriteGuidValue("org_id", OrgId);
            writer.WriteGuidValue("owner_user_id", OwnerUserId);
            // The wrapper writes its arm with a null name, so the timestamp or object becomes the
            // value of "secret_rotated_at" directly.
            writer.WriteObjectValue<global::DraroVia.Models.WebhookPublic.WebhookPublic_secret_rotated_at>("secret_rotated_at", SecretRotatedAt);
            writer.WriteStringValue("url", Url);
            // Extras go last, so a key in AdditionalData that shares a known name is emitted a
            // second time after the typed value.
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="DateTimeOffset"/>, <see cref="global::DraroVia.Models.WebhookPublic_secret_rotated_atMember1"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class WebhookPublic_secret_rotated_at : IComposedTypeWrapper, IParsable
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type <see cref="DateTimeOffset"/></summary>
            public DateTimeOffset? DateTimeOffset { get; set; }
#nullable enable
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.WebhookPublic_secret_rotated_atMember1"/></summary>
            public global::DraroVia.Models.WebhookPublic_secret_rotated_atMember1? WebhookPublicSecretRotatedAtMember1 { get; set; }
#nullable restore
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WebhookPublic.WebhookPublic_secret_rotated_at"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WebhookPublic.WebhookPublic_secret_rotated_at CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // Dispatch is by shape: a value that parses as a date-time fills the
                // DateTimeOffset arm; anything else, including null, falls into the empty Member1
                // arm.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WebhookPublic.WebhookPublic_secret_rotated_at();
                // The timestamp arm is tried first because it is the only one carrying a value;
                // the fallback holds nothing typed.
                if(parseNode.GetDateTimeOffsetValue() is DateTimeOffset dateTimeOffsetValue)
                    result.DateTimeOffset = dateTimeOffsetValue;
                else
                    result.WebhookPublicSecretRotatedAtMember1 = new global::DraroVia.Models.WebhookPublic_secret_rotated_atMember1();
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object arm contributes fields; the timestamp arm is a scalar, so it
                // gets an empty map.
                if(WebhookPublicSecretRotatedAtMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WebhookPublicSecretRotatedAtMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // The timestamp wins when set; otherwise the Member1 arm is written, which may
                // itself be null.
                if(DateTimeOffset != null)
                    writer.WriteDateTimeOffsetValue(null, DateTimeOffset);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.WebhookPublic_secret_rotated_atMember1>(null, WebhookPublicSecretRotatedAtMember1);
            }
        }
    }
}
