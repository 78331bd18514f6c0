#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    /// <summary>
    /// Response from creating a webhook. Per its own summary, this is the only response that
    /// carries the secret.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WebhookCreateResponse : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the secret property value. Raw secret. Only returned on creation. Store it now — the same value is never returned by GET or LIST. Used by the receiver to verify the HMAC-SHA256 signature in the X-Gc-Signature-V2 header.</summary>
        public string Secret { get; set; }
        /// <summary>Gets or sets the webhook property value. A stored webhook subscription as returned by the API. The signing secret is never included in responses; it is only returned once, in the creation response.</summary>
        public WebhookPublic Webhook { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.WebhookCreateResponse"/> and sets the default values.
        /// </summary>
        public WebhookCreateResponse()
        {
            // Keeps response keys that the model does not describe.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.WebhookCreateResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.WebhookCreateResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the null check is done before creating the response.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.WebhookCreateResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // secret and webhook are read independently. A missing key leaves that property null.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "secret", n => { Secret = n.GetStringValue(); } },
                { "webhook", n => { Webhook = n.GetObjectValue<global::DraroVia.Models.WebhookPublic>(global::DraroVia.Models.WebhookPublic.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Serialize writes the raw secret as plain text whenever it is set.
            writer.WriteStringValue("secret", Secret);
            writer.WriteObjectValue<global::DraroVia.Models.WebhookPublic>("webhook", Webhook);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
