namespace DraroVia.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    using global::DraroVia.Models;
    /// <summary>
    /// Input for the Eval endpoint.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class EvalBody : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public string? ProfileId { get; set; }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public string? Script { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.EvalBody"/> and sets the default values.
        /// </summary>
        public EvalBody()
        {
            // Created empty so extra properties parsed from a payload have a place to go and are
            // written back on Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.EvalBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.EvalBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is not inspected; this request body has a single shape.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.EvalBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only profile_id and script are mapped; any other property in the payload goes to
            // AdditionalData instead of being lost.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"profile_id", n => { ProfileId = n.GetStringValue(); } },
                {"script", n => { Script = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Both fields are passed through as they are; nothing here checks that a profile or a
            // script was set before sending.
            writer.WriteStringValue("profile_id", ProfileId);
            writer.WriteStringValue("script", Script);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
