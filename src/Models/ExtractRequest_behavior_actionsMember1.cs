#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models {
    #pragma warning disable CS1591
    // Element type of the behavior actions array. It declares no fields, so each entry round-trips
    // entirely through AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning restore CS1591
    public class ExtractRequest_behavior_actionsMember1 : IAdditionalDataHolder, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new ExtractRequest_behavior_actionsMember1 and sets the default values.
        /// </summary>
        public ExtractRequest_behavior_actionsMember1()
        {
            // The constructor creates the dictionary so parsing and writing never see a null
            // AdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ExtractRequest_behavior_actionsMember1 CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read; a plain instance is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ExtractRequest_behavior_actionsMember1();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The field map is empty on purpose, so every key in the object is stored in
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
            // Only AdditionalData is written, so whatever was parsed goes back out unchanged.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
