using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace DraroVia.Models {
    /// <summary>
    /// Object branch of the timeout_s union. It declares no fields of its own, so every property
    /// read into it lands in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DeepCrawlBody_timeout_sMember1 : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.DeepCrawlBody_timeout_sMember1"/> and sets the default values.
        /// </summary>
        public DeepCrawlBody_timeout_sMember1()
        {
            // This must be non-null, because Serialize writes it unconditionally.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.DeepCrawlBody_timeout_sMember1"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.DeepCrawlBody_timeout_sMember1 CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.DeepCrawlBody_timeout_sMember1();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The map is empty on purpose, so the parser routes all keys into AdditionalData.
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
            // Only AdditionalData is written, so an instance with no data serializes as an empty
            // object.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
