using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    #pragma warning disable CS0618
    /// <summary>
    /// Ask the service to navigate the active CDP session to a URL (backed service only).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CdpUrlRequest : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Optional session ID — if omitted, uses the most recent session.</summary>
        public string SessionId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.CdpUrlRequest"/> and sets the default values.
        /// </summary>
        public CdpUrlRequest()
        {
            // There is no default session; a null SessionId leaves session_id out so the service
            // picks the most recent session.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.CdpUrlRequest"/></returns>
        public static global::DraroVia.Models.CdpUrlRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator node is only null-checked, because this model has a single
            // concrete shape.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.CdpUrlRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only session_id is mapped. Any other key, such as a target URL, ends up in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "session_id", n => { SessionId = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // With no typed URL property, a URL has to be sent through AdditionalData, which is
            // written after session_id.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("session_id", SessionId);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
