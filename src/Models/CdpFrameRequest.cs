using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    #pragma warning disable CS0618
    /// <summary>
    /// Capture a CDP screencast frame (backed service only).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CdpFrameRequest : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>JPEG quality (0-100)</summary>
        public int? Quality { get; set; }
        /// <summary>Optional session ID — if omitted, uses the most recent session.</summary>
        public string SessionId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.CdpFrameRequest"/> and sets the default values.
        /// </summary>
        public CdpFrameRequest()
        {
            // AdditionalData starts as an empty dictionary so Serialize can always pass it to
            // WriteAdditionalData, and unknown keys found while parsing have somewhere to go.
            AdditionalData = new Dictionary<string, object>();
            // Quality defaults to 60, so "quality": 60 is written unless the caller sets it to
            // null. Setting it to null leaves the key out and lets the service choose.
            Quality = 60;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.CdpFrameRequest"/></returns>
        public static global::DraroVia.Models.CdpFrameRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Every call returns a plain new instance. This model has no subtypes, so the node is
            // only checked for null and never read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.CdpFrameRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // These keys are the snake_case wire names. Renaming a key here without doing the same
            // in Serialize would drop that field on a round trip.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "quality", n => { Quality = n.GetIntValue(); } },
                { "session_id", n => { SessionId = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Declared fields are written before AdditionalData. A key repeated in AdditionalData
            // is therefore written a second time instead of replacing the first.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("quality", Quality);
            writer.WriteStringValue("session_id", SessionId);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
