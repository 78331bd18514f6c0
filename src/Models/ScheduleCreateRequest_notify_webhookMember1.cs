using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models
{
    /// <summary>
    /// Object form of the notify_webhook value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class ScheduleCreateRequest_notify_webhookMember1 : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1"/> and sets the default values.
        /// </summary>
        public ScheduleCreateRequest_notify_webhookMember1()
        {
            // The object form of the webhook has no declared fields; all its properties are held
            // here and round-tripped as is.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1 CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Rejects a null node; otherwise always builds the same empty type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // No typed keys, so every property of the webhook object goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fails fast on a null writer.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Output is exactly the stored extra data; an empty dictionary writes an empty object.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
