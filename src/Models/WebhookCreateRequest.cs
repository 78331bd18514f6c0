#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    /// <summary>
    /// Request to register a webhook. Unknown keys are kept in AdditionalData and written after the
    /// known fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WebhookCreateRequest : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the allow_private_targets property value. Testing-only escape hatch to skip the SSRF guard. Production guard should be left intact.</summary>
        public bool? AllowPrivateTargets { get; set; }
        /// <summary>Gets or sets the event_types property value. Empty = subscribe to all event types.</summary>
        public List<string> EventTypes { get; set; }
        /// <summary>Gets or sets the url property value. HTTPS URL we&apos;ll POST webhook envelopes to.</summary>
        public string Url { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.WebhookCreateRequest"/> and sets the default values.
        /// </summary>
        public WebhookCreateRequest()
        {
            // Created empty so that extra keys can be added without a null check.
            AdditionalData = new Dictionary<string, object>();
            // Defaults to false for new and parsed bodies. Per its own summary, true skips a
            // server-side guard on the target URL.
            AllowPrivateTargets = false;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.WebhookCreateRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.WebhookCreateRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the null check is done. There is one concrete type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.WebhookCreateRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "allow_private_targets", n => { AllowPrivateTargets = n.GetBoolValue(); } },
                { "event_types", n => { EventTypes = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "url", n => { Url = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("allow_private_targets", AllowPrivateTargets);
            // A null EventTypes is passed to the writer as it is.
            writer.WriteCollectionOfPrimitiveValues<string>("event_types", EventTypes);
            writer.WriteStringValue("url", Url);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
