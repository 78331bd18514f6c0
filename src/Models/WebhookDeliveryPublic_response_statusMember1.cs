using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace DraroVia.Models {
    // Placeholder arm of a composed type; it declares no properties, so every field read from the
    // wire lands in AdditionalData and is written back unchanged.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WebhookDeliveryPublic_response_statusMember1 : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.WebhookDeliveryPublic_response_statusMember1"/> and sets the default values.
        /// </summary>
        public WebhookDeliveryPublic_response_statusMember1()
        {
            // Initialised here so Serialize can hand AdditionalData to the writer without a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.WebhookDeliveryPublic_response_statusMember1"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.WebhookDeliveryPublic_response_statusMember1 CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked, never read: this arm has no discriminator and always
            // yields a fresh empty instance.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.WebhookDeliveryPublic_response_statusMember1();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Empty on purpose: with no known fields, the parser routes every incoming key into
            // AdditionalData.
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
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The only output; an empty dictionary writes nothing beyond the object itself.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
