using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Response to retrying a webhook delivery. The retry gets a new delivery id, while
    /// original_delivery_id points back to the delivery that was retried.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RetryDeliveryResponse : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The enqueued_at property</summary>
        public DateTimeOffset? EnqueuedAt { get; set; }
        /// <summary>The new_delivery_id property</summary>
        public Guid? NewDeliveryId { get; set; }
        /// <summary>The original_delivery_id property</summary>
        public Guid? OriginalDeliveryId { get; set; }
        /// <summary>The webhook_id property</summary>
        public Guid? WebhookId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.RetryDeliveryResponse"/> and sets the default values.
        /// </summary>
        public RetryDeliveryResponse() {
            // Holds response members not listed below, so values the client doesn't model are kept
            // and written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.RetryDeliveryResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.RetryDeliveryResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.RetryDeliveryResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Every field is nullable. A missing or null JSON member leaves its property null, not
            // a default Guid or date.
            return new Dictionary<string, Action<IParseNode>> {
                {"enqueued_at", n => { EnqueuedAt = n.GetDateTimeOffsetValue(); } },
                {"new_delivery_id", n => { NewDeliveryId = n.GetGuidValue(); } },
                {"original_delivery_id", n => { OriginalDeliveryId = n.GetGuidValue(); } },
                {"webhook_id", n => { WebhookId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null properties are handed to the writer unchanged. Whether a null is omitted or
            // written out is up to the writer.
            writer.WriteDateTimeOffsetValue("enqueued_at", EnqueuedAt);
            writer.WriteGuidValue("new_delivery_id", NewDeliveryId);
            writer.WriteGuidValue("original_delivery_id", OriginalDeliveryId);
            writer.WriteGuidValue("webhook_id", WebhookId);
            // Written last, so unknown members come after the known fields in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
