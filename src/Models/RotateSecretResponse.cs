using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Response to rotating a webhook secret. It returns the new secret, and prev_secret_expires_at
    /// says how long the previous secret still counts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RotateSecretResponse : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The prev_secret_expires_at property</summary>
        public DateTimeOffset? PrevSecretExpiresAt { get; set; }
        /// <summary>The rotated_at property</summary>
        public DateTimeOffset? RotatedAt { get; set; }
        /// <summary>The secret property</summary>
        public string? Secret { get; set; }
        /// <summary>The webhook_id property</summary>
        public Guid? WebhookId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.RotateSecretResponse"/> and sets the default values.
        /// </summary>
        public RotateSecretResponse() {
            // Keeps members the model doesn't declare, so they survive being read and written
            // again.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.RotateSecretResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.RotateSecretResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.RotateSecretResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Both timestamps are read as DateTimeOffset, so the offset in the JSON is kept.
            // Members that are absent stay null.
            return new Dictionary<string, Action<IParseNode>> {
                {"prev_secret_expires_at", n => { PrevSecretExpiresAt = n.GetDateTimeOffsetValue(); } },
                {"rotated_at", n => { RotatedAt = n.GetDateTimeOffsetValue(); } },
                {"secret", n => { Secret = n.GetStringValue(); } },
                {"webhook_id", n => { WebhookId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteDateTimeOffsetValue("prev_secret_expires_at", PrevSecretExpiresAt);
            writer.WriteDateTimeOffsetValue("rotated_at", RotatedAt);
            // The new secret is written as a plain JSON string whenever this object is serialized.
            writer.WriteStringValue("secret", Secret);
            writer.WriteGuidValue("webhook_id", WebhookId);
            // Extra members go out after the known fields. A key matching a known field would
            // appear twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
